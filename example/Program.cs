/*
 * Starts the ABP application from its module, prints the value that QianWenAppService returns,
 * then sends one character request built from the command-line arguments and prints the reply
 * text.
 */
#:project ../src/QuaviNia.XTime.AI.Application.csproj
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.AI;
using QuaviNia.XTime.AI.QianWen;
using QuaviNia.XTime.AI.QianWen.App.Dtos;
using QuaviNia.XTime.AI.Samples;
using Volo.Abp;

using var application = await AbpApplicationFactory.CreateAsync<AIApplicationModule>();
await application.InitializeAsync();
var services = application.ServiceProvider;

Console.WriteLine((await services.GetRequiredService<QianWenAppService>().GetAsync()).Value);

// The first three arguments are required, and args[0] must parse as a Guid or Guid.Parse throws. A
// fourth argument, if given, becomes the System text.
var response = await services.GetRequiredService<IQianWenCharacterAppService>().GetAsync(new CharacterRequestDto
{
    ApplicationClientId = Guid.Parse(args[0]),
    ChannelCode = args[1],
    User = args[2],
    System = args.Length > 3 ? args[3] : null
});
// A null response prints an empty line.
Console.WriteLine(response?.Output.Text);
