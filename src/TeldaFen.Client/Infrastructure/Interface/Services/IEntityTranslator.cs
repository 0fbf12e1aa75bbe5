/*
 * CanTranslate tests a target-source type pair, either generically or by Type, while Translate
 * converts a source object and also receives an IEntityTranslatorService.
 */
using TeldaFen.Client.Infrastructure.Interface.Services;

namespace TeldaFen.Client.Infrastructure.Interface.Services
{
    public interface IEntityTranslator
    {
        bool CanTranslate(System.Type targetType, System.Type sourceType);
        bool CanTranslate<TTarget, TSource>();
        object Translate(IEntityTranslatorService service, System.Type targetType, object source);
        TTarget Translate<TTarget>(IEntityTranslatorService service, object source);
    }
}
