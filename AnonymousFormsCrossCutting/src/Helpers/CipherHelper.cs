/*
 * Hands out one shared ICipherHelper: GetInstance builds a CipherService on the first call and
 * returns that same object afterwards.
 */
using Core.Utilities.Security.Cipher;

namespace Anonymous.FormsCrossCutting.Helpers
{
    public class CipherHelper
    {
        static ICipherHelper _cipherHelper;
        CipherHelper()
        {

        }
        public static ICipherHelper GetInstance()
        {
            if (_cipherHelper == null)
            {
                _cipherHelper = new CipherService();

            }
            return _cipherHelper;
        }
    }
}
