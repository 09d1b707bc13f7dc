namespace Core.Utilities.Security.Cipher
{
    public interface ICipherHelper
    {
    }
}
