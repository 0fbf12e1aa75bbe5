/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace TeldaFen.Client.Infrastructure.Layout
{
    class CUtilMessageDefine
    {
    }
}
