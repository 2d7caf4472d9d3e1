/*
 * Reads and writes income rows in the SQLite database through the DataManager inherited from
 * DataBase. Each result row becomes an InkomstDto, and each DTO is turned back into named
 * SQLiteParameters. Lookups come in two shapes: list queries that walk an IDataReader, and
 * single-row queries that receive a DataRow or null. Writes get their parameter lists from the two
 * private builders and return the row count reported by ExecuteCommand. Every public method
 * catches any failure and rethrows it as a System.Data.DataException whose message names the
 * method and carries the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
  /// <summary>
  /// Data-access class for income rows. It declares no fields of its own, so every call goes
  /// straight through the inherited DataManager.
  /// </summary>
  public class InkomstData : DataBase
  {
    /// <summary>
    /// Hämta alla inkomster i databasen
    /// </summary>
    public List<InkomstDto> GetAll()
    {
      // The list is created before the try block. A query that matches nothing therefore returns
      // an empty list, not null.
      List<InkomstDto> inkomstDtolista = new List<InkomstDto>();

      try
      {
        // The column names read below must match those the SELECT_INCOME_ALL statement returns. A
        // renamed column makes the reader indexer throw, and that error is wrapped as a
        // DataException.
        IDataReader reader = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_INCOME_ALL);
        // Each Read moves to the next row and returns false after the last one. The loop builds
        // exactly one DTO per result row.
        while (reader.Read())
        {
          // Convert.ToInt32 throws on a NULL value in id, beneficiaryid, accountschemeid or kod,
          // and on a stored integer outside the Int32 range. If skattepliktig comes back as a
          // number, 0 maps to false and any other value to true.
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(reader["id"]),
            HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(reader["accountschemeid"]),
            Namn = reader["name"].ToString(),
            Notering = reader["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
            Kod = Convert.ToInt32(reader["kod"])
          };
          // attachmentid is the only column tested for DBNull. When it is NULL, BilagaNr keeps
          // whatever default InkomstDto gives it.
          if (reader["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(reader["attachmentid"]);
          }
          inkomstDtolista.Add(dto);
        }
        // The reader is disposed here, after the loop has read every row.
        reader.Dispose();
        return inkomstDtolista;
      }
      catch (Exception exp)
      {
        // Any failure above ends up here. The caller sees a DataException whose text holds this
        // method name and the original exception message.
        throw new DataException($"Fel från InkomstData.GetAll()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta inkomster som matchar angivet kontoplansId
    /// </summary>
    public List<InkomstDto> GetAllBySchemeId(int pId)
    {
      List<InkomstDto> inkomstDtolista = new List<InkomstDto>();

      try
      {
        // The parameter name must match the placeholder used in SELECT_INCOME_BY_SCHEME_ID. The
        // value pId is the account scheme id, not an income id.
        SQLiteParameter param = new SQLiteParameter
        {
          ParameterName = "accountschemeid",
          SQLiteType = SQLiteType.Integer,
          Value = pId
        };
        // Same row mapping as GetAll. Only the statement and its single parameter differ.
        IDataReader reader = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_INCOME_BY_SCHEME_ID, param);
        while (reader.Read())
        {
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(reader["id"]),
            HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(reader["accountschemeid"]),
            Namn = reader["name"].ToString(),
            Notering = reader["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
            Kod = Convert.ToInt32(reader["kod"])
          };
          if (reader["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(reader["attachmentid"]);
          }
          inkomstDtolista.Add(dto);
        }
        reader.Dispose();
        return inkomstDtolista;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GetAllBySchemaId()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta inkomster som matchar angivet kontoplansId och kod
    /// </summary>
    public List<InkomstDto> GetAllBySchemeIdAndKod(int pKontoplanId, int pKod)
    {
      List<InkomstDto> inkomstDtolista = new List<InkomstDto>();

      try
      {
        // Both filters are applied together, so a row must match the scheme id and the code. The
        // values are assigned by index below, so that order must follow this list.
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("accountschemeid", SQLiteType.Integer),
          new SQLiteParameter("kod", SQLiteType.Integer)
        };

        parameters[0].Value = pKontoplanId;
        parameters[1].Value = pKod;

        // The list overload of ExecuteReaderCommand takes all the parameters at once. With no
        // matching rows, the method returns the empty list created above.
        IDataReader reader = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_INCOME_BY_SCHEME_ID_AND_KOD, parameters);
        while (reader.Read())
        {
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(reader["id"]),
            HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(reader["accountschemeid"]),
            Namn = reader["name"].ToString(),
            Notering = reader["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
            Kod = Convert.ToInt32(reader["kod"])
          };
          if (reader["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(reader["attachmentid"]);
          }
          inkomstDtolista.Add(dto);
        }
        reader.Dispose();
        return inkomstDtolista;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GetAllBySchemaIdAndKod()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta den inkomst som matchar angivnet id
    /// </summary>
    public InkomstDto GetById(int pId)
    {
      try
      {
        SQLiteParameter param = new SQLiteParameter
        {
          ParameterName = "id",
          SQLiteType = SQLiteType.Integer,
          Value = pId
        };
        // ExecuteRowCommand yields a single DataRow or null. The null case is handled below, so a
        // missing id does not throw.
        DataRow row = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_INCOME_BY_ID, param);

        if (row != null)
        {
          // Same field mapping as the reader-based methods, but read from a DataRow. A NULL in any
          // integer column still makes Convert.ToInt32 throw.
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(row["id"]),
            HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(row["accountschemeid"]),
            Namn = row["name"].ToString(),
            Notering = row["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(row["skattepliktig"]),
            Kod = Convert.ToInt32(row["kod"])
          };
          if (row["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(row["attachmentid"]);
          }
          return dto;
        }
        // Callers must check for null. It is returned when no income has the given id.
        return null;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GetById()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta den inkomst som matchar angivet namn
    /// </summary>
    public InkomstDto GetByName(string pName)
    {
      try
      {
        SQLiteParameter param = new SQLiteParameter
        {
          ParameterName = "name",
          SQLiteType = SQLiteType.String,
          Value = pName
        };
        // Lookup uses only the name, with no scheme filter. When no row matches, the method
        // returns null below.
        DataRow row = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_INCOME_BY_NAME, param);

        if (row != null)
        {
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(row["id"]),
            HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(row["accountschemeid"]),
            Namn = row["name"].ToString(),
            Notering = row["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(row["skattepliktig"]),
            Kod = Convert.ToInt32(row["kod"])
          };
          if (row["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(row["attachmentid"]);
          }
          return dto;
        }
        return null;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GetByName(name)\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta den inkomst som matchar
    /// angivet namn OCH kontoplansId
    /// </summary>
    public InkomstDto GetByName(string pName, int pKontoplanId)
    {
      try
      {
        // The name and the scheme id are sent together so the lookup is narrowed to one account
        // scheme. The indices assigned below must match this order.
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("name", SQLiteType.String),
          new SQLiteParameter("accountschemeid", SQLiteType.Integer)
        };

        parameters[0].Value = pName;
        parameters[1].Value = pKontoplanId;

        // Uses the same null-or-row contract as the other single-row lookups.
        DataRow row = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_INCOME_BY_NAME_SCHEME_ID, parameters);

        if (row != null)
        {
          InkomstDto dto = new InkomstDto
          {
            Id = Convert.ToInt32(row["id"]),
            HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
            KontoplanId = Convert.ToInt32(row["accountschemeid"]),
            Namn = row["name"].ToString(),
            Notering = row["note"].ToString(),
            Skattepliktig = Convert.ToBoolean(row["skattepliktig"]),
            Kod = Convert.ToInt32(row["kod"])
          };
          if (row["attachmentid"] != DBNull.Value)
          {
            dto.BilagaNr = Convert.ToInt32(row["attachmentid"]);
          }
          return dto;
        }
        return null;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GtByName(name,kontoplanid)\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Lägg till en ny inkomst
    /// </summary>
    public int Add(InkomstDto pInkomstDto)
    {
      try
      {
        // The parameter list comes from BuildAddParameters, which sends every data column except
        // the id.
        List<SQLiteParameter> parameters = BuildAddParameters(pInkomstDto);
        int result = this.DataManager.ExecuteCommand(SqlStatements.INSERT_INCOME, parameters);
        // Exactly one affected row gives 1. Any other count gives -1; for example, 0 rows inserted
        // returns -1.
        return result == 1 ? result : -1;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.Add()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Uppdatera angiven inkomst.
    /// Matchning sker på angivet inkomst Id.
    /// </summary>
    public int Update(InkomstDto pInkomstDto)
    {
      try
      {
        List<SQLiteParameter> parameters = BuildUpdateParameters(pInkomstDto);
        // The count is returned unchanged. A result of 0 means no income had the DTO's Id.
        return this.DataManager.ExecuteCommand(SqlStatements.UPDATE_INCOME, parameters);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.Update()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Ta bort angiven inkomst.
    /// Matchning sker på angivet inkomst Id.
    /// </summary>
    public int Delete(int pId)
    {
      try
      {
        // The match is made on the income id alone. The method returns the number of deleted rows,
        // so 0 means no income had that id.
        SQLiteParameter param = new SQLiteParameter("id", SQLiteType.Integer) { Value = pId };
        return this.DataManager.ExecuteCommand(SqlStatements.DELETE_INCOME, param);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.Delete()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämtar namnet på inkomstens tillhörande kontoplan.
    /// </summary>
    public string GetAccountSchemeName(int pIncomeId)
    {
      try
      {
        SQLiteParameter param = new SQLiteParameter("id", SQLiteType.Integer) { Value = pIncomeId };
        // The parameter is the income's id, not a scheme id. The scheme name comes back as a
        // string from ExecuteScalarCommandAsString.
        return this.DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_INCOME_SCHEMENAME_BY_ID, param);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från InkomstData.GetAccountSchemeName()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Bygger upp parameterlistan för Add metoden.
    /// </summary>
    private static List<SQLiteParameter> BuildAddParameters(InkomstDto pDto)
    {
      // The parameter names must match the placeholders in INSERT_INCOME. No id parameter is sent.
      List<SQLiteParameter> parameters = new List<SQLiteParameter>
      {
        new SQLiteParameter("name", SQLiteType.String),
        new SQLiteParameter("note", SQLiteType.String),
        new SQLiteParameter("attachmentid", SQLiteType.Integer),
        new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
        new SQLiteParameter("accountschemeid", SQLiteType.Integer),
        new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
        new SQLiteParameter("kod", SQLiteType.Integer)
      };

      // Values are assigned by list index. Reordering the list above without changing these
      // indices would put each value into the wrong parameter; for example, swapping the first two
      // entries would store the note as the name.
      parameters[0].Value = pDto.Namn;
      parameters[1].Value = pDto.Notering;
      parameters[2].Value = pDto.BilagaNr;
      parameters[3].Value = pDto.HuvudmanId;
      parameters[4].Value = pDto.KontoplanId;
      parameters[5].Value = pDto.Skattepliktig;
      parameters[6].Value = pDto.Kod;
      return parameters;
    }

    /// <summary>
    /// Bygger upp parameterlistan för Update metoden.
    /// </summary>
    private static List<SQLiteParameter> BuildUpdateParameters(InkomstDto pDto)
    {
      // The order here differs from BuildAddParameters: beneficiaryid comes after kod, and id is
      // last. These indices are separate from those in the Add builder.
      List<SQLiteParameter> parameters = new List<SQLiteParameter>
      {
        new SQLiteParameter("name", SQLiteType.String),
        new SQLiteParameter("note", SQLiteType.String),
        new SQLiteParameter("attachmentid", SQLiteType.Integer),
        new SQLiteParameter("accountschemeid", SQLiteType.Integer),
        new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
        new SQLiteParameter("kod", SQLiteType.Integer),
        new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
        new SQLiteParameter("id", SQLiteType.Integer)
      };

      parameters[0].Value = pDto.Namn;
      parameters[1].Value = pDto.Notering;
      parameters[2].Value = pDto.BilagaNr;
      parameters[3].Value = pDto.KontoplanId;
      parameters[4].Value = pDto.Skattepliktig;
      parameters[5].Value = pDto.Kod;
      parameters[6].Value = pDto.HuvudmanId;
      // Id supplies the parameter that UPDATE_INCOME uses to pick the row, so an Id of a row that
      // does not exist makes Update return 0.
      parameters[7].Value = pDto.Id;
      return parameters;
    }

  }
}
