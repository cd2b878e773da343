/*
 * Contract for sending a character request and getting back a text-generation response, which may
 * be null.
 */
using Cnblogs.DashScope.Core;
using System.Threading.Tasks;
using QuaviNia.XTime.AI.QianWen.App.Dtos;

namespace QuaviNia.XTime.AI.QianWen;

public interface IQianWenCharacterAppService
{
    Task<ModelResponse<TextGenerationOutput, TextGenerationTokenUsage>?> GetAsync(CharacterRequestDto input);
}
