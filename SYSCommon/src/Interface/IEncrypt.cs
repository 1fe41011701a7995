/*
 * Contract that turns an integer code into a string through Encrpt.
 */
namespace SYSCommon.Interface
{
    public interface IEncrypt
    {
        string Encrpt(int code);
    }
}
