/*
 * Looks up an application client by Id in the "ApplicationClients" configuration section, with no
 * other data store involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Site.Application;

public class ApplicationClientsPublicAppService : ApplicationService, IApplicationClientsPublicAppService
{
    private readonly IConfiguration _configuration;

    public ApplicationClientsPublicAppService(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<ApplicationClientDto?> GetAsync(Guid id)
    {
        // The whole list is bound again on each call. A missing section gives null and an
        // unmatched Id gives default, so both cases return null. When Ids are duplicated, the
        // first entry wins.
        return Task.FromResult(_configuration.GetSection("ApplicationClients").Get<List<ApplicationClientDto>>()?.FirstOrDefault(x => x.Id == id));
    }
}
