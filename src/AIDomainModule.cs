/*
 * Empty ABP module class that adds no services or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.AI;

public class AIDomainModule : AbpModule
{
}
