/*
 * Declares module-level command-name and event-topic classes that add nothing to the inherited
 * infrastructure constants.
 */
namespace TeldaFen.Client.FileExtInfoPart.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
		
    }

    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    { 
        
    }
}
