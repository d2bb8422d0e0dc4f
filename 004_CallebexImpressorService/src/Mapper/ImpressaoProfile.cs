/*
 * Two-way AutoMapper maps for the print status entity and response, and for the print entity and
 * ImpressaoDTO.
 */
using AutoMapper;
using Callebex.Impressor.Domain.Entity;
using Callebex.Impressor.Domain.Model;

namespace Callebex.Impressor.Service.Mapper;

public class ImpressaoProfile : Profile
{
    public ImpressaoProfile()
    {
        CreateMap<ImpressaoStatusEntity, ImpressaoStatusResponse>().ReverseMap();
        CreateMap<ImpressaoEntity, ImpressaoDTO>().ReverseMap();
    }
}
