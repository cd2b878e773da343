/*
 * Registers the AI application layer as an ABP module that initializes after its listed dependency
 * modules, then makes AutoMapper the object mapper and loads the profiles found in this assembly.
 */
using Volo.Abp.Application;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.AI;

[DependsOn(
    typeof(AIDomainModule),
    typeof(AIApplicationContractsModule),
    typeof(AbpDddApplicationModule),
    typeof(AbpAutoMapperModule),
    typeof(SiteApplicationModule)
    )]
public class AIApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<AIApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to false, the mapping configuration is not checked when these
            // profiles load.
            options.AddMaps<AIApplicationModule>(validate: false);
        });
    }
}
