/*
 * Declares the class CUtilMessageDefine with no members.
 */
using TeldaFen.Client.MessageListPart.Properties;
namespace TeldaFen.Client.MessageListPart
{
    class CUtilMessageDefine
    {
    }
}
