using AutoMapper;
using zentaZa.Domain;
using zentaZa.Domain.DTOs;

namespace zentaZa.Interface.AutoMapperProfile
{
    public class cysalinCityProfile : Profile
    {
        protected override void Configure()
        {
            Mapper.CreateMap<cysalinCity, cysalinCityDTO>();

            // Reverse map lets edited DTOs be written back onto the domain city record.
            Mapper.CreateMap<cysalinCityDTO, cysalinCity>();     
        }
    }
}
