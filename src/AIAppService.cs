using QuaviNia.XTime.AI.Localization;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.AI;

/* Inherit your application services from this class.
 */
public abstract class AIAppService : ApplicationService
{
    /// <summary>
    /// Derived services get the AI module's localized strings and its object-mapping configuration.
    /// </summary>
    protected AIAppService()
    {
        LocalizationResource = typeof(AIResource);
        ObjectMapperContext = typeof(AIApplicationModule);
    }
}
