/*
 * Checks that the city profile maps an entity to its DTO and that DTO back to an entity without
 * losing any value. After AddProfile, both Map calls need a registered map. Each result's property
 * values are read by reflection in the order GetProperties returns them and compared with the six
 * values set on the entity.
 */
using System;
using AutoMapper;
using Xunit;
using zentaZa.Domain;
using zentaZa.Domain.DTOs;
using zentaZa.Interface.AutoMapperProfile;

namespace tests
{
    public class MappingTests
    {
        [Fact]
        public void CityMapsToDTOAndBack()
        {
            Mapper.AddProfile<cysalinCityProfile>();
            var city = new cysalinCity { cysalinCityID = "TPE", cysalinCityName = "Taipei", CreateDate = new DateTime(2020, 1, 2), StopFlag = "Y", StopDate = new DateTime(2021, 3, 4), cysalinOrderNo = 7 };

            var dto = Mapper.Map<cysalinCityDTO>(city);
            var back = Mapper.Map<cysalinCity>(dto);

            foreach (var result in new object[] { dto, back })
            {
                Assert.Equal(new object[] { "TPE", "Taipei", new DateTime(2020, 1, 2), "Y", new DateTime(2021, 3, 4), 7 },
                    Array.ConvertAll(result.GetType().GetProperties(), pProperty => pProperty.GetValue(result)));
            }
        }
    }
}
