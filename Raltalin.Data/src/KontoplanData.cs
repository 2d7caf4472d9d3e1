/*
 * Reads and writes account scheme rows in SQLite through DataManager, mapping the id and name
 * columns into KontoplanDto objects. Each public method builds named SQLiteParameter objects, runs
 * a statement from SqlStatements and turns any exception into a DataException naming the method.
 * Lookups return null when no row matches. Add and Update return -1 unless exactly one row was
 * affected. Two methods change transaction rows for one beneficiary id instead of the scheme
 * table.
 */
using System.Linq;
using Raltalin.Constants;
using Raltalin.Dto;
using Raltalin.Enums;
using Devart.Data.SQLite;
using System.Collections.Generic;
using System.Data;
using System;

namespace Raltalin.Data
{
  public class KontoplanData : DataBase
  {
    public List<KontoplanDto> GetAll()
    {
      try
      {
        List<KontoplanDto> list = new List<KontoplanDto>();
        // Ordinals are looked up by column name on every row. A query with no rows gives an empty
        // list, not null.
        IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_ACCOUNTSCHEME_ALL);
        while (reader.Read())
        {
          KontoplanDto dto = new KontoplanDto
          {
            Id = reader.GetInt32(reader.GetOrdinal("id")),
            PlanNamn = reader.GetString(reader.GetOrdinal("name"))
          };
          list.Add(dto);
        }
        reader.Close();
        return list;
      }
      catch (Exception exc)
      {
        // Only the caught exception's message is carried over, placed in quotes after the method
        // name; the original exception is not attached as an inner exception.
        throw new DataException(string.Format("Fel från KontoplanData.GetAll()\"{0}\"", exc.Message));
      }
    }

    public KontoplanDto GetById(int pId)
    {
      try
      {
        var id = new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pId };
        // A null row is taken as no match. Convert.ToInt32 accepts whatever boxed numeric type the
        // provider returns for id.
        var row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNTSCHEME_BY_ID, id);
        if (row != null)
        {
          KontoplanDto dto = new KontoplanDto
          {
            Id = Convert.ToInt32(row["id"]),
            PlanNamn = row["name"].ToString()
          };
          return dto;
        }
        return null;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.GetById()\"{0}\"", exc.Message));
      }
    }

    public KontoplanDto GetByName(string pName)
    {
      try
      {
        var name = new SQLiteParameter { ParameterName = "name", SQLiteType = SQLiteType.NVarChar, Value = pName };
        // Same mapping as GetById, but matched on the name column, so the row returned depends on
        // the name value passed in.
        var row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNTSCHEME_BY_NAME, name);
        if (row != null)
        {
          KontoplanDto dto = new KontoplanDto
          {
            Id = Convert.ToInt32(row["id"]),
            PlanNamn = row["name"].ToString()
          };
          return dto;
        }
        return null;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.GetByName()\"{0}\"", exc.Message));
      }
    }

    public int GetIdByName(string pName)
    {
      try
      {
        var name = new SQLiteParameter { ParameterName = "name", SQLiteType = SQLiteType.NVarChar, Value = pName };
        // The result is passed straight back from the scalar helper; unlike GetByName there is no
        // null case here.
        return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ACCOUNTSCHEME_ID_BY_NAME, name);
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.GetIdByName()\"{0}\"", exc.Message));
      }
    }

    public int Add(KontoplanDto pAccountSchemeDto)
    {
      try
      {
        List<SQLiteParameter> parameters = BuildAddParameters(pAccountSchemeDto);
        int rowsAffected = DataManager.ExecuteCommand(SqlStatements.INSERT_ACCOUNTSCHEME, parameters);
        // The new id is read right after the insert and before the row count is checked. For
        // example, one affected row and a scalar of 7 returns 7, while zero affected rows discards
        // the id and returns -1.
        int id = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_ACCOUNTSCHEME);

        if (rowsAffected == 1)
        {
          return id;
        }
        return -1;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.Add()\"{0}\"", exc.Message));
      }
    }

    public int Update(KontoplanDto pAccountSchemeDto)
    {
      try
      {
        List<SQLiteParameter> parameters = BuildUpdateParameters(pAccountSchemeDto);
        int rowsAffected = DataManager.ExecuteCommand(SqlStatements.UPDATE_ACCOUNTSCHEME, parameters);
        // An id that matches no row gives 0 affected rows and so -1. A single match returns 1.
        if (rowsAffected == 1)
        {
          return rowsAffected;
        }
        return -1;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.Update()\"{0}\"", exc.Message));
      }
    }

    public int Delete(int pId)
    {
      try
      {
        var id = new SQLiteParameter("id", SQLiteType.Integer) { Value = pId };
        // The raw affected count is returned, so a missing id gives 0 here rather than the -1 that
        // Update uses.
        return DataManager.ExecuteCommand(SqlStatements.DELETE_ACCOUNTSCHEME, id);
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.Delete()\"{0}\"", exc.Message));
      }
    }

    public int UpdateEntriesName(string pOldName, string pNewName, int pHuvudmanId)
    {
      try
      {
        // Values are set by list index below, so the index order must match this list. The names
        // are what bind to the SQL statement.
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("newname", SQLiteType.NVarChar),
          new SQLiteParameter("oldname", SQLiteType.NVarChar),
          new SQLiteParameter("beneficiaryid", SQLiteType.Integer)
        };
        parameters[0].Value = pNewName;
        parameters[1].Value = pOldName;
        parameters[2].Value = pHuvudmanId;
        DataManager.ExecuteCommand(SqlStatements.UPDATE_TRANSAKTION_NAMN_FRAN_HUVUDMANID, parameters);
        // Returns 1 whatever the number of transaction rows changed, including none.
        return 1;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.UpdateEntriesName()\"{0}\"", exc.Message));
      }
    }

    public int UppdateraTransaktionsposterSkattepliktiga(string pPostnamn, bool pSkattepliktig, int pHuvudmanId)
    {
      try
      {
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
          new SQLiteParameter("name", SQLiteType.NVarChar),
          new SQLiteParameter("beneficiaryid", SQLiteType.Integer)
        };
        parameters[0].Value = pSkattepliktig;
        parameters[1].Value = pPostnamn;
        parameters[2].Value = pHuvudmanId;
        DataManager.ExecuteCommand(SqlStatements.UPDATE_TRANSAKTION_SKATTEPLIKTIG_FRAN_HUVUDMANID, parameters);
        // As with UpdateEntriesName, the row count is ignored and 1 is always returned when no
        // exception occurs.
        return 1;
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.UppdateraTransaktionsposterSkattepliktiga()\"{0}\"", exc.Message));
      }
    }

    public int Count()
    {
      try
      {
        return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ACCOUNTSCHEME_COUNT);
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.Count()\"{0}\"", exc.Message));
      }
    }

    public int IsInUse(int pId)
    {
      try
      {
        var accountschemeid = new SQLiteParameter("accountschemeid", SQLiteType.Integer) { Value = pId };
        // Returns a count rather than a flag, so a caller compares it with zero.
        return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ACCOUNTSCHEME_INUSE_COUNT, accountschemeid);
      }
      catch (Exception exc)
      {
        throw new DataException(string.Format("Fel från KontoplanData.IsInUse()\"{0}\"", exc.Message));
      }
    }

    /// <summary>
    /// Only the name is bound. The id is assigned by the database and read back by Add.
    /// </summary>
    private static List<SQLiteParameter> BuildAddParameters(KontoplanDto pDto)
    {
      List<SQLiteParameter> parameters = new List<SQLiteParameter>
      {
        new SQLiteParameter("name", SQLiteType.NVarChar)
      };
      parameters[0].Value = pDto.PlanNamn;
      return parameters;
    }

    private static List<SQLiteParameter> BuildUpdateParameters(KontoplanDto pDto)
    {
      // The name is the new value and the id selects the row, so both must be set on the dto
      // before Update runs.
      List<SQLiteParameter> parameters = new List<SQLiteParameter>
      {
        new SQLiteParameter("name", SQLiteType.NVarChar),
        new SQLiteParameter("id", SQLiteType.Integer)
      };
      parameters[0].Value = pDto.PlanNamn;
      parameters[1].Value = pDto.Id;
      return parameters;
    }
  }
}
