/*
 * State handed to GetNodes.ExecuteSync on the pool thread (in the namespace GetNodes reads it from).
 */
namespace MelreFen.Commands.WebService
{
    public class ExecuteSyncParams
    {
        public bool GetPingDistance { get; private set; }
        public bool IsRetry { get; private set; }

        public ExecuteSyncParams(bool getPingDistance, bool isRetry)
        {
            GetPingDistance = getPingDistance;
            IsRetry = isRetry;
        }
    }
}
