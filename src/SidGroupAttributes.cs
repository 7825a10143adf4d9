/*
 * Memberless int enum, so values come from casts, like (SidGroupAttributes)7.
 */
namespace JobManagement.Security
{
    public enum SidGroupAttributes
    {
    }
}
