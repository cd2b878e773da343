/*
 * Business exception whose message is "Data does not exist: " followed by the given name.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Site.Exceptions;

public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(message: $"Data does not exist: {name}")
    {
    }
}
