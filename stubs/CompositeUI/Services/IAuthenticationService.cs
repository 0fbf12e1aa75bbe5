// Stands in for CAB's IAuthenticationService; the repo only names the type.
namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IAuthenticationService
    {
    }
}
