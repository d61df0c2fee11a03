/*
 * Holds a replaceable list of Tier objects for binding, with a tierListPopulated flag recomputed
 * whenever the whole list is assigned. Reset installs an empty list, and FindByTier looks up an
 * entry by tier number.
 */
using System.Collections.ObjectModel;
using System.Threading;
using GalaSoft.MvvmLight;
using MelreFen.ClientService;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.ViewModel
{
    public class TierViewModel : ViewModelBase
    {
        /// <summary>
        /// The tiers setter locks on this instance, using it only as a Monitor object.
        /// </summary>
        public Mutex mTiers;
        public TierViewModel()
        {
            try
            {
                // Created before Reset, because the tiers setter locks on it and lock throws on
                // null.
                mTiers = new Mutex();
                Reset();
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        public void Reset()
        {
            tiers = new ObservableCollection<Tier>();
        }

        /// <summary>
        /// Returns the first Tier whose tier equals tierNum, or null when none matches or the list
        /// is null.
        /// </summary>
        public Tier FindByTier(int tierNum)
        {
            Tier foundTier = null;
            if (tiers != null)
            {
                foreach (var ti in tiers)
                {
                    if (ti.tier == tierNum)
                    {
                        foundTier = ti;
                        break;
                    }
                }
            }
            return foundTier;
        }

        private ObservableCollection<Tier> _tiers;
        public ObservableCollection<Tier> tiers
        {
            get { return _tiers; }
            set
            {
                lock (mTiers){
                    _tiers = value;
                    // Computed only on assignment; items added to the collection later leave the
                    // flag unchanged.
                    tierListPopulated = _tiers != null && tiers.Count > 0;
                }
                RaisePropertyChanged("tiers");
            }
        }


        private bool _tierListPopulated;
        public bool tierListPopulated
        {
            get { return _tierListPopulated; }
            set
            {
                if (_tierListPopulated != value)
                {
                    _tierListPopulated = value;
                    RaisePropertyChanged("tierListPopulated");
                }
            }
        }
    }
}
