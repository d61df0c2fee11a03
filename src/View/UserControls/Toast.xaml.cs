/*
 * Shows a notification toast that closes itself once the view model's showTime has passed, and
 * holds the close timer while the pointer is over it. The one-shot Timer fires on a pool thread,
 * so its callback hands CloseBalloon to the UI dispatcher. CloseBalloon stops the timer and raises
 * the bubbling BalloonClosing routed event. The constructor's own handler marks that event handled
 * and sets isClosing, so later hovers leave the timer alone. OnFadeOutCompleted then closes the
 * popup through ToastWrapPanelCommand and, if the toast carries a user message, marks it read
 * asynchronously.
 */
#region

using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Hardcodet.Wpf.TaskbarNotification;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.WebService;
using MelreFen.Enums;
using MelreFen.ViewModel;

#endregion

namespace MelreFen.View.UserControls
{
    /// <summary>
    /// Interaction logic for Toast
    /// </summary>
    public partial class Toast : UserControl
    {
        #region Protected Fields (2)

        /// <summary>
        /// The event for balloon tip showing.
        /// </summary>
        public static readonly RoutedEvent BalloonShowingEvent = EventManager.RegisterRoutedEvent("BalloonShowing",
                                                                                                  RoutingStrategy.Bubble,
                                                                                                  typeof(RoutedEventHandler),
                                                                                                  typeof(Toast));

        /// <summary>
        /// The event for balloon close event.
        /// </summary>
        public static readonly RoutedEvent BalloonClosingEvent = EventManager.RegisterRoutedEvent("BalloonClosing",
                                                                                                  RoutingStrategy.Bubble,
                                                                                                  typeof(RoutedEventHandler),
                                                                                                  typeof(Toast));


        /// <summary>
        /// One-shot close timer, created only by the view-model constructor, so toasts built with
        /// the parameterless constructor have none.
        /// </summary>
        private readonly Timer balloonCloseTimer;



        #endregion Protected Fields

        #region Private Fields (2)

        /// <summary>
        /// Set by OnBalloonClosing; once true, hovering no longer stops the close timer.
        /// </summary>
        private bool isClosing;

        private ToastViewModel tvm;

        #endregion Private Fields

        #region Constructors (2)

        /// <summary>
        /// A call with no arguments, including one from XAML, binds here rather than to the
        /// optional-parameter constructor, so only the visual tree is built: no timer, data context
        /// or handlers.
        /// </summary>
        public Toast()
        {            
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Toast"/> class.
        /// </summary>
        public Toast(ToastViewModel _tvm = null)
        {
            try
            {
                // The control takes the global view model and the grid below takes the toast's own
                // view model, so bindings inside the grid resolve against the toast data and the
                // rest against the global one.
                DataContext = ViewModelLocator.Global;
                this.InitializeComponent();
                tvm = _tvm;
                grid.DataContext = _tvm;

                //create timer that will invoke the callback when it elapses
                balloonCloseTimer = new Timer(CloseBalloonCallback);

                //hook up event handler for markup-defined routed event
                AddBalloonClosingHandler(this, OnBalloonClosing);
                // The timer is started only once the control is loaded, not at construction.
                Loaded += Toast_Loaded;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        void Toast_Loaded(object sender, RoutedEventArgs e)
        {
            // Due time showTime with an infinite period, so the callback fires at most once per
            // start.
            balloonCloseTimer.Change(((ToastViewModel)grid.DataContext).showTime, Timeout.Infinite);
        }

        #endregion Constructors 

        private void grid_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // After closing has begun, the timer stays as CloseBalloon left it.
                if (isClosing) return;

                //hovering the balloon stops the close timer - it will
                //be restarted when the user leaves the balloon.
                ResetBalloonCloseTimer();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Resets the close timer.
        /// </summary>
        public void ResetBalloonCloseTimer()
        {
            try
            {
                // Shares the lock with CloseBalloon, so stopping the timer here cannot interleave
                // with a close in progress.
                lock (this)
                {
                    //change timer to an infinite timeout
                    balloonCloseTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Restarts the close timer - will be invoked as soon as the balloon's fade animation
        /// has completed.
        /// </summary>
        private void RestartCloseTimer_Completed(object sender, EventArgs e)
        {
            try
            {
                //change timer to the regular close timeout - will throw an ArgumentOutOfRange
                //in case of a negative value.
                balloonCloseTimer.Change(((ToastViewModel)grid.DataContext).showTime, Timeout.Infinite);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        private void imgClose_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The close image closes at once, through the same path the timer uses.
                CloseBalloon();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Callback that's invoked when the Timer elapses.
        /// </summary>
        private void CloseBalloonCallback(object state = null)
        {
            try
            {
                //we need to access the UI thread...
                Action action = CloseBalloon;
                // Invoke runs CloseBalloon synchronously on the UI thread and blocks the timer's
                // pool thread until it returns.
                Application.Current.Dispatcher.Invoke(action);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Closes the balloon.
        /// </summary>
        public void CloseBalloon()
        {
            try
            {
                lock (this)
                {
                    //make sure, the timer doesn't invoke the callback again
                    balloonCloseTimer.Change(Timeout.Infinite, Timeout.Infinite);

                    //raise closing event
                    RoutedEventArgs eventArgs = RaiseBalloonClosingEvent(this, this);

                    //check if the handler signalled to cancel the closing operation
                    if (eventArgs.Handled)
                        return;

                    // For toasts from the view-model constructor, OnBalloonClosing has already set
                    // Handled, so the return above is taken and closing the popup is left to
                    // OnFadeOutCompleted.
                    if (this.Parent is ToastWrapPanel)
                        ToastWrapPanelCommand.ClosePopup(this);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Is invoked when the balloon tip is about to be closed.
        /// </summary>
        private void OnBalloonClosing(object sender, RoutedEventArgs e)
        {
            try
            {
                e.Handled = true; //suppresses notification icon default processing
                isClosing = true; //prevents repeated showing/closing
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Recycles the balloon.
        /// </summary>
        private void OnFadeOutCompleted(object sender, EventArgs e)
        {
            try
            {
                // Closes the popup unconditionally, unlike CloseBalloon, which checks the parent
                // first.
                ToastWrapPanelCommand.ClosePopup(this);

                // A toast without a user message just disappears; with one, the read mark is sent
                // without waiting for it.
                if (((ToastViewModel)grid.DataContext).um != null)
                    MarkUserMessageAsRead.ExecuteAsync(((ToastViewModel)grid.DataContext).um);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// These static helpers add and remove handlers for BalloonShowingEvent on a given element;
        /// the closing pair below mirrors them.
        /// </summary>
        public static void AddBalloonShowingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            RoutedEventHelper.AddHandler(element, BalloonShowingEvent, handler);
        }

        public static void RemoveBalloonShowingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            RoutedEventHelper.RemoveHandler(element, BalloonShowingEvent, handler);
        }

        public static RoutedEventArgs RaiseBalloonShowingEvent(DependencyObject target, Toast source)
        {
            RoutedEventArgs args = null;

            try
            {
                // With a null target nothing is raised and null is returned.
                if (target != null)
                {
                    args = new RoutedEventArgs(BalloonShowingEvent, source);
                    RoutedEventHelper.RaiseEvent(target, args);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
            // Callers read Handled from the returned args to learn whether a handler claimed the
            // event; args from a raise that threw are still returned.
            return args;
        }

        public static void AddBalloonClosingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            RoutedEventHelper.AddHandler(element, BalloonClosingEvent, handler);
        }

        public static void RemoveBalloonClosingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            RoutedEventHelper.RemoveHandler(element, BalloonClosingEvent, handler);
        }

        /// <summary>
        /// Used by CloseBalloon with the toast as both target and source; a handler that sets
        /// Handled cancels the popup-closing step there.
        /// </summary>
        public static RoutedEventArgs RaiseBalloonClosingEvent(DependencyObject target, Toast source)
        {
            RoutedEventArgs args = null;

            try
            {
                if (target != null)
                {
                    args = new RoutedEventArgs(BalloonClosingEvent, source);
                    RoutedEventHelper.RaiseEvent(target, args);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
            return args;
        }
    }
}
