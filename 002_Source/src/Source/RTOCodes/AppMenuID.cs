/*
 * Declares a one-member enum, CopyID.
 */
namespace RTO_Codes_India
{
    public enum AppMenuID
    {
        CopyID
    }
}
