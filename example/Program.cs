// Plays the calling program's part, on the SQL Server stand-in from stubs/SqlServer.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using AutoMapper;
using SqlServer;
using zentaZa.Domain;
using zentaZa.Domain.DTOs;
using zentaZa.Interface.AutoMapperProfile;
using zentaZa.Interface.Service;
using zentaZa.Repository;

// The repository and the service look this provider name up in DbProviderFactories when they are
// constructed, so it must be registered before either is built.
DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlServerStandIn.Instance);
// GetTempFileName creates a new empty file, so each run starts from a database that holds only
// what the script creates.
var connectionString = "Data Source=" + Path.GetTempFileName();
using (var connection = SqlServerStandIn.Instance.CreateConnection())
{
    connection.ConnectionString = connectionString;
    connection.Open();
    var command = connection.CreateCommand();
    command.CommandText = File.ReadAllText(AppContext.BaseDirectory + "sql/cysalinCity.sql");
    command.ExecuteNonQuery();
}
// Mapper.Map in Print throws unless this profile has registered the entity-to-DTO map, so this
// call must come before the first Print.
Mapper.AddProfile<cysalinCityProfile>();

using var repository = new cysalinCityRepository(connectionString, "System.Data.SqlClient");
foreach (var city in new[] { new cysalinCity { cysalinCityID = "TPE", cysalinCityName = "Taipei", StopFlag = "N", cysalinOrderNo = 2 },
    new cysalinCity { cysalinCityID = "KHH", cysalinCityName = "Kaohsiung", StopFlag = "Y", cysalinOrderNo = 1 },
    new cysalinCity { cysalinCityID = "TXG", cysalinCityName = "Taichung", StopFlag = "N", cysalinOrderNo = 3 } })
{
    Console.WriteLine($"Added {city.cysalinCityID}: {repository.Insert(city)}");
}
Print("All", repository.Select(new cysalinCity()));
// The SET list replaces the full column list, and parameters are bound from the entity's
// properties, so @cysalinCityName takes "Taichung City"; the WHERE part is null, so no extra
// condition is added.
Console.WriteLine("Renamed TXG: " + repository.Update(new cysalinCity { cysalinCityID = "TXG", cysalinCityName = "Taichung City" }, "cysalinCityName = @cysalinCityName", null));
Print("StopFlag N", repository.SelectAny(new cysalinCity { StopFlag = "N" }, null, "A.StopFlag = @StopFlag", null));
// The service opens its own repository and connection on the same file and disposes them before
// returning the deleted row count.
Console.WriteLine("Deleted TPE: " + new tsbCityService(connectionString, "System.Data.SqlClient").DeleteDataByKeys("TPE"));
Print("Left", repository.Select(new cysalinCity()));

void Print(string pTitle, List<cysalinCity> pCities)
{
    // Each entity goes through the registered entity-to-DTO map before printing.
    foreach (var dto in pCities.ConvertAll(Mapper.Map<cysalinCityDTO>))
    {
        Console.WriteLine($"{pTitle}: {dto.cysalinCityID} {dto.cysalinCityName} {dto.cysalinOrderNo}");
    }
}
