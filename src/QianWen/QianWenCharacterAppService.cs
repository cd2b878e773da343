/*
 * Answers a chat prompt through the DashScope Qwen completion API, using an API key stored in an
 * application client's configuration. GetAsync checks the request and builds the message list. It
 * then loads the client through the injected site service, picks the channel whose code matches
 * the request and reads that channel's APIKey entry. Finally it sends one completion call to a
 * fixed model and returns the response as received. Missing input fields raise parameter errors,
 * and a missing client, channel or key raises data-not-exists errors.
 */
using Cnblogs.DashScope.Core;
using Cnblogs.DashScope.Sdk.QWen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QuaviNia.XTime.AI.QianWen.App.Dtos;
using QuaviNia.XTime.Site.Application;
using QuaviNia.XTime.Site.Exceptions;

namespace QuaviNia.XTime.AI.QianWen;

/// <summary>
/// 千问角色回答应用服务
/// </summary>
public class QianWenCharacterAppService : AIAppService, IQianWenCharacterAppService
{
    private readonly IApplicationClientsPublicAppService _applicationClientsPublicAppService;

    public QianWenCharacterAppService(IApplicationClientsPublicAppService applicationClientsPublicAppService)
    {
        _applicationClientsPublicAppService = applicationClientsPublicAppService;
    }

    public async Task<ModelResponse<TextGenerationOutput, TextGenerationTokenUsage>?> GetAsync(CharacterRequestDto input)
    {
        if (input is null)
        {
            throw new ParameterValueErrorException(nameof(input));
        }

        if (input.ApplicationClientId == Guid.Empty)
        {
            throw new ParameterValueErrorException(nameof(input.ApplicationClientId));
        }

        if (string.IsNullOrEmpty(input.User))
        {
            throw new ParameterValueErrorException(nameof(input.User));
        }

        if (string.IsNullOrEmpty(input.ChannelCode))
        {
            throw new ParameterValueErrorException(nameof(input.ChannelCode));
        }

        // The optional system message is added first, so it comes before the user turn; when
        // System is empty, only the user message is sent.
        var message = new List<TextChatMessage>();
        if (!string.IsNullOrEmpty(input.System))
        {
            message.Add(new TextChatMessage("system", input.System));
        }

        if (!string.IsNullOrEmpty(input.User))
        {
            message.Add(new TextChatMessage("user", input.User));
        }

        //获取
        var applicationClient = await _applicationClientsPublicAppService.GetAsync(input.ApplicationClientId).ConfigureAwait(false);
        if (applicationClient is null)
        {
            throw new DataNotExistsErrorException(nameof(applicationClient));
        }

        // Codes are compared with ordinal, case-sensitive equality, and the first matching channel
        // is used if several share a code.
        var channelConfig = applicationClient.Config.ChannelConfig.FirstOrDefault(x => x.Code == input.ChannelCode);
        if (channelConfig is null)
        {
            throw new DataNotExistsErrorException(nameof(channelConfig));
        }

        var config = channelConfig.Config.FirstOrDefault(x => x.Key == "APIKey");
        if (config is null || config.Value is null)
        {
            throw new DataNotExistsErrorException(nameof(config));
        }

        // A new client is created on each call from the key value's string form.
        var dashScopeClient = new DashScopeClient(config.Value.ToString()!);
        var response = await dashScopeClient.GetQWenCompletionAsync(
            useModel: QWenLlm.QWen3Next80BA3BInstruct,
            messages: message).ConfigureAwait(false);

        return response;
    }
}
