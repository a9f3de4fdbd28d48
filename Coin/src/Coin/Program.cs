using System;
using Interop.coineng;

namespace Coin
{
    public static class Program
    {
        /// <summary>
        /// The engine's wallet is used through Coin's own IWallet; the address and comment typed
        /// into FormAddress go to AddRecipient once the user presses OK.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            IWallet wallet = (IWallet)new WalletClass();
            FormAddress form = new FormAddress();
            if (form.ShowDialog() == true) { wallet.AddRecipient(form.textAddress.Text, form.textComment.Text); }
        }
    }
}
