/*
 * Contract for fetching one application client by Id, where null means no match.
 */
using System;
using System.Threading.Tasks;

namespace QuaviNia.XTime.Site.Application;

public interface IApplicationClientsPublicAppService
{
    Task<ApplicationClientDto?> GetAsync(Guid id);
}
