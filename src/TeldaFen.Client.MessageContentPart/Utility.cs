/*
 * Holds string keys for receiver, receiver-role and auditor names.
 */
namespace TeldaFen.Client.MessageContentPart
{
    class Utility
    {
        public const string ReceiveName = "ReceiveName";
        public const string ReceiveRoleName = "ReceiveRoleName";
        public const string AuditName = "AuditName";
    }
}
