/*
 * Contract for a view that reloads a category and reports its id and name.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    public interface ICategoryView
    {
        void RefreshCategory();

        int CurrentCategory { get; }

        string CurrentCategoryName { get; }
    }
}
