/*
 * Declares a class with no members, so it holds no state or behavior.
 */
namespace TeldaFen.Client.MessageContentPart
{
    class CUtilMessageDefine
    {
    }
}
