// Replaces the outside framework's Core.Repository.GenericADORepository<T>: runs the SQL texts that a
// repository supplies on a connection of the ADO.NET provider named by the caller.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Core.Repository
{
    public abstract class GenericADORepository<T> : IDisposable where T : new()
    {
        private readonly DbConnection _connection;

        protected GenericADORepository(string pConnectionString, string pProviderName)
        {
            _connection = DbProviderFactories.GetFactory(pProviderName).CreateConnection();
            _connection.ConnectionString = pConnectionString;
        }

        protected abstract string SelectSQL();
        protected abstract string SelectAnySQL(string pSELECT, string pWHERE, string pORDER);
        protected abstract string InsertSQL();
        protected abstract string UpdateSQL(string pSET, string pWHERE);
        protected abstract string DeleteSQL(string pWHERE);

        public List<T> Select(T pEntity) => Read(SelectSQL(), pEntity);

        public List<T> SelectAny(T pEntity, string pSELECT, string pWHERE, string pORDER) => Read(SelectAnySQL(pSELECT, pWHERE, pORDER), pEntity);

        public int Insert(T pEntity) => Execute(InsertSQL(), pEntity);

        public int Update(T pEntity, string pSET = null, string pWHERE = null) => Execute(UpdateSQL(pSET, pWHERE), pEntity);

        public int Delete(T pEntity, string pWHERE = null) => Execute(DeleteSQL(pWHERE), pEntity);

        public void Dispose()
        {
            _connection.Dispose();
        }

        private DbCommand Command(string pSQL, T pEntity)
        {
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
            var returnValue = _connection.CreateCommand();
            returnValue.CommandText = pSQL;
            foreach (var property in typeof(T).GetProperties())
            {
                var parameter = returnValue.CreateParameter();
                parameter.ParameterName = "@" + property.Name;
                parameter.Value = property.GetValue(pEntity) ?? DBNull.Value;
                returnValue.Parameters.Add(parameter);
            }
            return returnValue;
        }

        private int Execute(string pSQL, T pEntity)
        {
            using (var command = Command(pSQL, pEntity))
            {
                return command.ExecuteNonQuery();
            }
        }

        private List<T> Read(string pSQL, T pEntity)
        {
            var returnValue = new List<T>();
            using (var command = Command(pSQL, pEntity))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var entity = new T();
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        var property = typeof(T).GetProperty(reader.GetName(i));
                        if (property != null && !reader.IsDBNull(i))
                        {
                            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), type, CultureInfo.InvariantCulture));
                        }
                    }
                    returnValue.Add(entity);
                }
            }
            return returnValue;
        }
    }
}
