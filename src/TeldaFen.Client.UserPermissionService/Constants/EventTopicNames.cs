/*
 * Empty subclass that inherits the infrastructure event topic name constants unchanged.
 */
namespace TeldaFen.Client.UserPermissionService.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
