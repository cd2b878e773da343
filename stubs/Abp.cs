// Stand-in for ABP's Volo.Abp.Ddd.Application and Volo.Abp.AutoMapper, not served here: the members this module calls.
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationModule : AbpModule { }
}

namespace Volo.Abp.Application.Services
{
    public abstract class ApplicationService : ITransientDependency
    {
        protected Type? LocalizationResource { get; set; }
        protected Type? ObjectMapperContext { get; set; }
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule { }

    public class AbpAutoMapperOptions
    {
        /// <summary>
        /// The body is empty here, whereas ABP's AddMaps registers the module assembly's AutoMapper
        /// profiles.
        /// </summary>
        public void AddMaps<TModule>(bool validate = false) { }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) => services;
    }
}
