namespace TeldaFen.Client.Infrastructure.Interface.Services
{
    /// <summary>
    /// The translator service an <see cref="IEntityTranslator"/> receives to translate nested values.
    /// </summary>
    public interface IEntityTranslatorService
    {
    }
}
