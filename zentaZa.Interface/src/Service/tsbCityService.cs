/*
 * Deletes cities by ID, building a repository from the stored connection string and provider name
 * on each call and disposing it and its connection before the row count is returned.
 */
using zentaZa.Domain;
using zentaZa.Repository;

namespace zentaZa.Interface.Service
{
    public class tsbCityService : ItsbCityService
    {
        private readonly string _ConnectionString;
        private readonly string _ProviderName;

        public tsbCityService(string pConnectionString, string pProviderName)
        {
            _ConnectionString = pConnectionString;
            _ProviderName = pProviderName;
        }

        public int DeleteDataByKeys(string ptsbCityID)
        {
            using (var repository = new cysalinCityRepository(_ConnectionString, _ProviderName))
            {
                return repository.Delete(new cysalinCity { cysalinCityID = ptsbCityID });
            }
        }
    }
}
