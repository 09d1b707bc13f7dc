namespace Core.Utilities.Security.Cipher
{
    public class CipherService : ICipherHelper
    {
    }
}
