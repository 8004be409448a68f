/*
 * Registers AutoMapper maps both ways between cysalinCity and cysalinCityDTO, so either type can
 * be converted to the other.
 */
using AutoMapper;
using zentaZa.Domain;
using zentaZa.Domain.DTOs;

namespace zentaZa.Interface.AutoMapperProfile
{
    public class cysalinCityProfile: Profile
    {
        protected override void Configure()
        {
            //cysalinCity
            Mapper.CreateMap<cysalinCity, cysalinCityDTO>();
            Mapper.CreateMap<cysalinCityDTO, cysalinCity>();


        }
    }
}
