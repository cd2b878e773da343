/*
 * Contract with two asynchronous calls, each returning a SampleDto that holds one integer.
 */
using System.Threading.Tasks;

namespace QuaviNia.XTime.AI.Samples;

public interface ISampleAppService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();
}
