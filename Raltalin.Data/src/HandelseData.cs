/*
 * Reads and maintains event types, each an id plus a name, and counts how many diary entries and
 * drive logs refer to a given type. References are counted by type name, so the id-based count
 * methods first resolve the name through GetById and then call the name-based overloads. Every
 * public method rethrows any exception as a DataException that keeps only the original message
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data {
	public class HandelseData : DataBase {
		/// <summary>
		/// Returns all event types in the order the select yields them; an empty table gives an
		/// empty list.
		/// </summary>
		public List<HandelseTypDto> GetAll() {
			List<HandelseTypDto> handelsetyperLista = new List<HandelseTypDto>();
			try {
				IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_EVENTTYPES_ALL);
				while (reader.Read()) {
					// A DBNull name becomes an empty string, while a DBNull id makes Convert
					// throw.
					HandelseTypDto handelsetypDto = new HandelseTypDto {
						Id = Convert.ToInt32(reader["id"]),
						Namn = reader["name"].ToString()
					};
					handelsetyperLista.Add(handelsetypDto);
				}

				reader.Dispose();
				return handelsetyperLista;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.GetAll()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Returns null when no row has the given id.
		/// </summary>
		public HandelseTypDto GetById(int pId) {
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("id", SQLiteType.Int) { Value = pId };
				var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_EVENTTYPES_BYID, dbParameter);
				if (dataRow != null)
				{
					HandelseTypDto handelsetypDto = new HandelseTypDto
					{
						Id = Convert.ToInt32(dataRow["id"]),
						Namn = dataRow["name"].ToString()
					};
					return handelsetypDto;
				}
				return null;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.GetById()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Matches on the name parameter and returns null when no event type has that name.
		/// </summary>
		public HandelseTypDto GetByName(string pName)
		{
			try
			{
				SQLiteParameter dbParameter = new SQLiteParameter("name", SQLiteType.NVarChar) { Value = pName };
				var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_EVENTTYPES_BYNAME, dbParameter);
				if (dataRow != null)
				{
					HandelseTypDto handelsetypDto = new HandelseTypDto
					{
						Id = Convert.ToInt32(dataRow["id"]),
						Namn = dataRow["name"].ToString()
					};
					return handelsetypDto;
				}
				return null;
			}
			catch (Exception exception)
			{
				throw new DataException($"Fel från HandelseData.GetByName()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Binds only the name, with no id parameter. Returns 1 when exactly one row is affected
		/// and -1 otherwise.
		/// </summary>
		public int Add(HandelseTypDto pHandelseTypDto) {
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("name", SQLiteType.NVarChar) { Value = pHandelseTypDto.Namn };
				int result = DataManager.ExecuteCommand(SqlStatements.INSERT_EVENTTYPES, dbParameter);

				if (result == 1) {
					return result;
				}
				return -1;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.Add()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Binds name first and id second. The returned count is 0 when no event type has the given
		/// id.
		/// </summary>
		public int Update(HandelseTypDto pHandelsetypDto) {
			try {
				List<SQLiteParameter> dbParameters = new List<SQLiteParameter> {
					new SQLiteParameter("name", SQLiteType.NVarChar),
					new SQLiteParameter("id", SQLiteType.Int)
				};
				dbParameters[0].Value = pHandelsetypDto.Namn;
				dbParameters[1].Value = pHandelsetypDto.Id;

				return DataManager.ExecuteCommand(SqlStatements.UPDATE_EVENTTYPES, dbParameters);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.AddEventType()\"{exception.Message}\"");
			}
		}

		public int Delete(int pId) {
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("id", SQLiteType.Int) { Value = pId };
				return DataManager.ExecuteCommand(SqlStatements.DELETE_EVENTTYPES, dbParameter);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.Delete()\"{exception.Message}\"");
			}
		}

		//Handelser
		public int CountEventsUsingEventType(string pContactName) {
			// Counts the diary entries that match the given value, which is bound as the name
			// parameter of the count statement.
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("name", SQLiteType.NVarChar) { Value = pContactName };
				return DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_DIARIUM_USING_EVENTTYPE, dbParameter);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.CountEventsUsingEventType(name)\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Resolves the id to its name first, and an unknown id gives 0 without running the count.
		/// A DataException from GetById or from the name overload is wrapped again, so the message
		/// then contains both method prefixes.
		/// </summary>
		public int CountEventsUsingEventType(int pId) {
			try {
				HandelseTypDto handelseTypDto = GetById(pId);
				if (handelseTypDto != null) {
					return CountEventsUsingEventType(handelseTypDto.Namn);
				}
				return 0;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.CountEventsUsingEventType(id)\"{exception.Message}\"");
			}
		}

		//Drivelogger
		public int CountDrivelogsUsingEventType(string pContactName) {
			// Works like the diary count by name, but runs the drive log count statement instead.
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("name", SQLiteType.NVarChar) { Value = pContactName };
				return DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_DRIVELOG_USING_EVENTTYPE, dbParameter);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.CountDrivelogsUsingEventType(name)\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Uses the same two-step lookup as the diary count, but counts drive logs. An unknown id
		/// also gives 0.
		/// </summary>
		public int CountDrivelogsUsingEventType(int pId) {
			try {
				HandelseTypDto handelseTypDto = GetById(pId);
				if (handelseTypDto != null) {
					return CountDrivelogsUsingEventType(handelseTypDto.Namn);
				}
				return 0;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från HandelseData.CountDrivelogsUsingEventType(id)\"{exception.Message}\"");
			}
		}
	}
}
