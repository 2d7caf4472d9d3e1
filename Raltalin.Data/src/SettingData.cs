/*
 * Stores application settings as rows of id, setting name and string value, using the same
 * DataManager pattern as the other data classes. Every value is read and written as text, so
 * callers must convert it to any other type themselves. Lookups by id or by name return a
 * SettingDto, or null when no row matches. Writes return affected-row counts, and every failure is
 * rethrown as a DataException that names the method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
  public class SettingData : DataBase
  {
    /// <summary>
    /// Hämta alla inställningar i databasen
    /// </summary>
    public List<SettingDto> GetAll()
    {
      // Created before the try block, so an empty settings table yields an empty list.
      List<SettingDto> settingDtolista = new List<SettingDto>();

      try
      {
        IDataReader reader = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_SETTINGS_ALL);
        while (reader.Read())
        {
          // ToString is used on both text columns. A NULL id still makes Convert.ToInt32 throw,
          // and that error is wrapped below.
          SettingDto dto = new SettingDto
          {
            Id = Convert.ToInt32(reader["id"]),
            SettingName = reader["settingname"].ToString(),
            Value = reader["value"].ToString()
          };
          settingDtolista.Add(dto);
        }
        // The reader is disposed here, after every row has been read.
        reader.Dispose();
        return settingDtolista;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.GetAll()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta den inställning som matchar angivet id
    /// </summary>
    public SettingDto GetById(int pSettingId)
    {
      try
      {
        // The parameter is built inline. Its name must match the placeholder in
        // SELECT_SETTING_BY_ID.
        DataRow row = this.DataManager.ExecuteRowCommand(
            SqlStatements.SELECT_SETTING_BY_ID,
            new SQLiteParameter("id", SQLiteType.Integer) { Value = pSettingId });

        if (row != null)
        {
          SettingDto settingDto = new SettingDto
          {
            Id = Convert.ToInt32(row["id"]),
            SettingName = row["settingname"].ToString(),
            Value = row["value"].ToString()
          };
          return settingDto;
        }
        // Returned when no setting has that id. Callers must check for null.
        return null;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.GetById()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta den inställning som matchar angivet namn
    /// </summary>
    public SettingDto GetByName(string pName)
    {
      try
      {
        // Matches on settingname rather than id. When no row matches, the result is the same null
        // as in GetById.
        DataRow row = this.DataManager.ExecuteRowCommand(
            SqlStatements.SELECT_SETTING_BY_NAME,
            new SQLiteParameter("settingname", SQLiteType.String) { Value = pName });

        if (row != null)
        {
          SettingDto dto = new SettingDto
          {
            Id = Convert.ToInt32(row["id"]),
            SettingName = row["settingname"].ToString(),
            Value = row["value"].ToString()
          };
          return dto;
        }
        return null;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.GetByName()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Lägg till en ny inställning
    /// </summary>
    public int Add(SettingDto pSettingDto)
    {
      try
      {
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("settingname", SQLiteType.String),
          new SQLiteParameter("value", SQLiteType.String)
        };

        parameters[0].Value = pSettingDto.SettingName;
        parameters[1].Value = pSettingDto.Value;

        int result = this.DataManager.ExecuteCommand(SqlStatements.INSERT_SETTING, parameters);
        // Exactly one inserted row gives 1. Any other count, such as 0, gives -1.
        return result == 1 ? 1 : -1;
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.Add()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Uppdatera angiven inställning.
    /// Matchning sker på angivet inställning Id.
    /// </summary>
    public int Update(SettingDto pSettingDto)
    {
      try
      {
        // Id is last and selects the row to change. The name and the value are both overwritten.
        List<SQLiteParameter> parameters = new List<SQLiteParameter>
        {
          new SQLiteParameter("settingname", SQLiteType.String),
          new SQLiteParameter("value", SQLiteType.String),
          new SQLiteParameter("id", SQLiteType.Integer)
        };

        parameters[0].Value = pSettingDto.SettingName;
        parameters[1].Value = pSettingDto.Value;
        parameters[2].Value = pSettingDto.Id;

        // The row count is returned unchanged. A result of 0 means no setting had the given Id.
        return this.DataManager.ExecuteCommand(SqlStatements.UPDATE_SETTING, parameters);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.Update()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Ta bort angiven inställning.
    /// Matchning sker på angivet inställning Id.
    /// </summary>
    public int Delete(int pSettingId)
    {
      try
      {
        SQLiteParameter param = new SQLiteParameter("id", SQLiteType.Integer) { Value = pSettingId };
        // Returns the number of deleted rows. A result of 0 means no setting had that id.
        return this.DataManager.ExecuteCommand(SqlStatements.DELETE_SETTING, param);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.Delete()\"{exp.Message}\"");
      }
    }

    /// <summary>
    /// Hämta Id för angiven inställning.   
    /// </summary>
    public int GetIdByName(string pName)
    {
      try
      {
        SQLiteParameter param = new SQLiteParameter("settingname", SQLiteType.String) { Value = pName };
        // Returns the id as an int through the scalar helper. Any failure in the helper is wrapped
        // as a DataException.
        return this.DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_SETTING_ID_BY_NAME, param);
      }
      catch (Exception exp)
      {
        throw new DataException($"Fel från SettingData.GetIdByName()\"{exp.Message}\"");
      }
    }
  }
}
