namespace Interop.coineng
{
    /// <summary>
    /// The engine's modes, read and written through IWallet.Mode as their integer.
    /// </summary>
    public enum EEngMode
    {
    }
}
