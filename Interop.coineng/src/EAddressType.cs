namespace Interop.coineng
{
    /// <summary>
    /// The engine's address kinds, passed to GenerateNewAddress as their integer.
    /// </summary>
    public enum EAddressType
    {
    }
}
