/*
 * Returns a fixed sample value of 42 from two endpoints; the second one requires an authenticated
 * caller through the Authorize attribute.
 */
using Microsoft.AspNetCore.Authorization;
using System.Threading.Tasks;
namespace QuaviNia.XTime.AI.Samples;

public class QianWenAppService : AIAppService, ISampleAppService
{
    public Task<SampleDto> GetAsync()
    {
        return Task.FromResult(
            new SampleDto
            {
                Value = 42
            });
    }

    [Authorize]
    public Task<SampleDto> GetAuthorizedAsync()
    {
        return Task.FromResult(
            new SampleDto
            {
                Value = 42
            });
    }
}
