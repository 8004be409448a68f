/*
 * Declares a single service operation that deletes data by the string key ptsbCityID and returns
 * an int.
 */
using zentaZa.Domain.DTOs;
using zentaZa.Domain;

using Core;


namespace zentaZa.Interface.Service
{
    public interface ItsbCityService
    {
        int DeleteDataByKeys(string ptsbCityID);
    }

}
