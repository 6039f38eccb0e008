/*
 * States a store context reports through its CurrentStoreStatus property.
 */
namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public enum StoreStatus
    {
        NotInitialized,
        Initialized,
        Initializing,
        InitializeFailed,
        Ready,
        Loding,
    }
}
