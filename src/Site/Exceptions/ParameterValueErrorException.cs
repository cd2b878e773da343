/*
 * Business exception whose message is "Parameter value error: " followed by the given name.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Site.Exceptions;

public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name)
        : base(message: $"Parameter value error: {name}")
    {
    }
}
