using TeldaFen.Interface;

namespace TeldaFen.Client.FileExtInfoPart
{
    /// <summary>
    /// The production details page: Display shows a stored record, Fill writes the edits into one.
    /// </summary>
    public interface IFileExtInfo2View
    {
        void Clear();
        void Display(IFileExtInfo2 value);
        void Fill(IFileExtInfo2 extInfo);
    }
}
