/*
 * Declares a single Run method with no parameters and no result.
 */
namespace TeldaFen.Client.Infrastructure.Interface
{
    public interface IWorkItemController
    {
        void Run();
    }
}
