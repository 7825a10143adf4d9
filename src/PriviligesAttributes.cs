/*
 * Memberless int enum, so values exist only as casts, like (PriviligesAttributes)3.
 */
namespace JobManagement.Security
{
    public enum PriviligesAttributes
    {
    }
}
