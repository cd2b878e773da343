/*
 * Declares an AutoMapper profile whose empty constructor registers no mappings.
 */
using AutoMapper;

namespace QuaviNia.XTime.AI;

public class AIApplicationAutoMapperProfile : Profile
{
    public AIApplicationAutoMapperProfile()
    {
    }
}
