/*
 * AutoMapper maps between the local equipment entity and both DTO shapes. ImpressorDTO maps to
 * EquipamentoDTO one way only, to build API payloads.
 */
using AutoMapper;
using Callebex.Impressor.Domain.Entity;
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Impressor.Service.Mapper;

public class EquipamentoProfile : Profile
{
    public EquipamentoProfile()
    {
        CreateMap<EquipamentoEntity, EquipamentoDTO>().ReverseMap();
        CreateMap<EquipamentoEntity, EquipamentoImpressorDTO>().ReverseMap();
        CreateMap<EquipamentoImpressorDTO, EquipamentoDTO>();
    }
}
