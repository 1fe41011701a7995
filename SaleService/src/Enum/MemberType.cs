/*
 * Member type codes, with C as zero and B as one.
 */
namespace SaleService.Enum
{
    public enum MemberType
    {
        C = 0,
        B = 1
    }
}
