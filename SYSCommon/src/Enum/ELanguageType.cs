/*
 * Lists the two supported interface languages, Chinese and English.
 */
namespace SYSCommon.Enum
{
    public enum ELanguageType
    {
        Chinese = 0,
        English = 1
    }
}
