using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using SqlServer;
using Xunit;
using zentaZa.Domain;
using zentaZa.Interface.Service;
using zentaZa.Repository;

namespace tests
{
    public class CityTests : IDisposable
    {
        private readonly string _ConnectionString = "Data Source=" + Path.GetTempFileName();
        private readonly cysalinCityRepository _repository;

        public CityTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlServerStandIn.Instance);
            using (var connection = SqlServerStandIn.Instance.CreateConnection())
            {
                connection.ConnectionString = _ConnectionString;
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(AppContext.BaseDirectory + "sql/cysalinCity.sql");
                command.ExecuteNonQuery();
            }
            // The repository opens its connection on first use, so the script connection above is
            // already closed by then.
            _repository = new cysalinCityRepository(_ConnectionString, "System.Data.SqlClient");
            _repository.Insert(new cysalinCity { cysalinCityID = "TPE", cysalinCityName = "Taipei", CreateDate = new DateTime(2020, 1, 2, 3, 4, 5), StopFlag = "N", cysalinOrderNo = 2 });
            _repository.Insert(new cysalinCity { cysalinCityID = "KHH", cysalinCityName = "Kaohsiung", StopFlag = "Y", StopDate = new DateTime(2021, 6, 7), cysalinOrderNo = 1 });
            _repository.Insert(new cysalinCity { cysalinCityID = "TXG", cysalinCityName = "Taichung", StopFlag = "N", cysalinOrderNo = 3 });
        }

        public void Dispose() => _repository.Dispose();

        /// <summary>
        /// The "s" format gives yyyy-MM-ddTHH:mm:ss, and a null date or order number gives an empty
        /// field, so a column that was never set or not selected shows as adjacent commas.
        /// </summary>
        private string Cities(List<cysalinCity> pCities) => string.Join(";", pCities.Select(pCity => $"{pCity.cysalinCityID},{pCity.cysalinCityName},{pCity.CreateDate:s},{pCity.StopFlag},{pCity.StopDate:s},{pCity.cysalinOrderNo}"));

        [Fact]
        public void InsertAndSelectAllOrOne()
        {
            // The expected rows come back in ID order (KHH, TPE, TXG), not in insert or
            // order-number order, and an entity with only its ID set narrows the result to that
            // city.
            Assert.Equal("KHH,Kaohsiung,,Y,2021-06-07T00:00:00,1;TPE,Taipei,2020-01-02T03:04:05,N,,2;TXG,Taichung,,N,,3", Cities(_repository.Select(new cysalinCity())));
            Assert.Equal("TPE,Taipei,2020-01-02T03:04:05,N,,2", Cities(_repository.Select(new cysalinCity { cysalinCityID = "TPE" })));
        }

        [Fact]
        public void SelectAnyTakesColumnsWhereAndOrder()
        {
            // @StopFlag is bound to "N" from the entity, which drops KHH; only the two selected
            // columns are filled, and DESC puts TXG (3) before TPE (2).
            var cities = _repository.SelectAny(new cysalinCity { StopFlag = "N" }, "A.cysalinCityID, A.cysalinCityName", "A.StopFlag = @StopFlag", "A.cysalinOrderNo DESC");
            Assert.Equal("TXG,Taichung,,,,;TPE,Taipei,,,,", Cities(cities));
        }

        [Fact]
        public void UpdateAllColumnsOrSetListWhere()
        {
            Assert.Equal(1, _repository.Update(new cysalinCity { cysalinCityID = "TXG", cysalinCityName = "Taichung City", CreateDate = new DateTime(2022, 1, 1), StopFlag = "Y", StopDate = new DateTime(2023, 1, 1), cysalinOrderNo = 9 }));
            // After the update above, TXG has order number 9, so "< 3" matches only KHH (1) and
            // TPE (2), which gives 2.
            Assert.Equal(2, _repository.Update(new cysalinCity { StopFlag = "S" }, "StopFlag = @StopFlag", "A.cysalinOrderNo < 3"));
            Assert.Equal("KHH,Kaohsiung,,S,2021-06-07T00:00:00,1;TPE,Taipei,2020-01-02T03:04:05,S,,2;TXG,Taichung City,2022-01-01T00:00:00,Y,2023-01-01T00:00:00,9", Cities(_repository.Select(new cysalinCity())));
        }

        [Fact]
        public void DeleteByKeyOrWhere()
        {
            var service = new tsbCityService(_ConnectionString, "System.Data.SqlClient");
            Assert.Equal(1, service.DeleteDataByKeys("TPE"));
            Assert.Equal(0, service.DeleteDataByKeys(""));
            // At this point KHH is the only city whose StopFlag is Y.
            Assert.Equal(1, _repository.Delete(new cysalinCity(), "A.StopFlag = 'Y'"));
            Assert.Equal("TXG,Taichung,,N,,3", Cities(_repository.Select(new cysalinCity())));
        }
    }
}
