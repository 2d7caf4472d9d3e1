/*
 * Maps rows of the general diary table to DagbokGenerellDto objects and writes such objects back,
 * running the SQL text held in SqlStatements through DataManager. Each read method builds the same
 * six-field DTO from the columns id, name, information, amountoftime, createddate and expense. The
 * write methods bind those same columns as named SQLite parameters taken from the DTO. Every
 * public method catches any exception and rethrows it as a DataException whose message names the
 * method and keeps only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Dto;
using Raltalin.Constants;
using Raltalin.Enums;

namespace Raltalin.Data {
	public class DagbokGenerellData : DataBase {
		/// <summary>
		/// Reads every row of the unsorted select into a new list; an empty table yields an empty
		/// list, not null.
		/// </summary>
		public List<DagbokGenerellDto> GetAll() {
			List<DagbokGenerellDto> dagbokGenerellLista = new List<DagbokGenerellDto>();
			try {
				IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_DIARIUMGENERAL_ALL);
				while (reader.Read()) {
					// A DBNull in name, information or amountoftime becomes an empty string
					// through ToString. A DBNull in id, createddate or expense makes Convert
					// throw, which ends in the DataException below.
					DagbokGenerellDto dagbokGenerellDto = new DagbokGenerellDto {
						Id = Convert.ToInt32(reader["id"]),
						Namn = reader["name"].ToString(),
						Information = reader["information"].ToString(),
						Tidatgang = reader["amountoftime"].ToString(),
						Datum = Convert.ToDateTime(reader["createddate"]),
						UttlaggPengar = Convert.ToInt64(reader["expense"])
					};
					dagbokGenerellLista.Add(dagbokGenerellDto);
				}

				// The reader is disposed once all rows have been read, and only then is the list
				// returned.
				reader.Dispose();
				return dagbokGenerellLista;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.GetAll()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Uses the same mapping as GetAll(), but appends the sort keyword directly to the end of
		/// the select text, so that statement must end where ASC or DESC can follow.
		/// </summary>
		public List<DagbokGenerellDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning) {
			// Any value other than Fallande, including an undefined enum value, gives ascending
			// order.
			string sortOrder = "ASC";
			if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande) {
				sortOrder = "DESC";
			}

			List<DagbokGenerellDto> dagbokGenerellLista = new List<DagbokGenerellDto>();
			try {
				IDataReader reader = DataManager.ExecuteReaderCommand($"{SqlStatements.SELECT_DIARIUMGENERAL_ALL}{sortOrder}");
				while (reader.Read()) {
					DagbokGenerellDto dagbokGenerellDto = new DagbokGenerellDto {
						Id = Convert.ToInt32(reader["id"]),
						Namn = reader["name"].ToString(),
						Information = reader["information"].ToString(),
						Tidatgang = reader["amountoftime"].ToString(),
						Datum = Convert.ToDateTime(reader["createddate"]),
						UttlaggPengar = Convert.ToInt64(reader["expense"])
					};
					dagbokGenerellLista.Add(dagbokGenerellDto);
				}

				reader.Dispose();
				return dagbokGenerellLista;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.GetAll()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Returns the entries between two dates, bound as the datefrom and dateto parameters, with
		/// the sort keyword appended as in the sorted overload.
		/// </summary>
		public List<DagbokGenerellDto> GetAll(DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning) {
			List<DagbokGenerellDto> dagbokGenerellLista = new List<DagbokGenerellDto>();
			try {
				string sortOrder = "ASC";
				if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande) {
					sortOrder = "DESC";
				}

				List<SQLiteParameter> dbParameters = new List<SQLiteParameter> {
					new SQLiteParameter("datefrom", SQLiteType.DateTime),
					new SQLiteParameter("dateto", SQLiteType.DateTime)
				};
				dbParameters[0].Value = pFromDate;
				// The upper bound is moved one day later, so a to-date of midnight on the 10th is
				// sent as midnight on the 11th and the range reaches past the whole of the 10th.
				dbParameters[1].Value = pToDate.AddDays(1);
				IDataReader reader = DataManager.ExecuteReaderCommand($"{SqlStatements.SELECT_DIARIUMGENERAL_ALL_BY_DATE}{sortOrder}", dbParameters);
				while (reader.Read()) {
					DagbokGenerellDto dagbokGenerellDto = new DagbokGenerellDto {
						Id = Convert.ToInt32(reader["id"]),
						Namn = reader["name"].ToString(),
						Information = reader["information"].ToString(),
						Tidatgang = reader["amountoftime"].ToString(),
						Datum = Convert.ToDateTime(reader["createddate"]),
						UttlaggPengar = Convert.ToInt64(reader["expense"])
					};
					dagbokGenerellLista.Add(dagbokGenerellDto);
				}

				reader.Dispose();
				return dagbokGenerellLista;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.GetAll()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Looks up one entry by id. A null row from ExecuteRowCommand means there is no match and
		/// gives null rather than an exception.
		/// </summary>
		public DagbokGenerellDto GetById(int pId)
		{
			try
			{
				SQLiteParameter dbParameter = new SQLiteParameter("id", SQLiteType.Int) {Value = pId};
				var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DIARIUMGENERAL_BYID, dbParameter);
				if (dataRow != null)
				{
					DagbokGenerellDto dagbokGenerellDto = new DagbokGenerellDto
					{
						Id = Convert.ToInt32(dataRow["id"]),
						Namn = dataRow["name"].ToString(),
						Information = dataRow["information"].ToString(),
						Tidatgang = dataRow["amountoftime"].ToString(),
						Datum = Convert.ToDateTime(dataRow["createddate"]),
						UttlaggPengar = Convert.ToInt64(dataRow["expense"])
					};

					return dagbokGenerellDto;
				}
				return null;
			}
			catch (Exception exception)
			{
				throw new DataException($"Fel från DagbokGenerellData.GetById()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Returns 1 when the insert reports exactly one affected row and -1 for any other count,
		/// so callers must test for -1 rather than for zero.
		/// </summary>
		public int Add(DagbokGenerellDto pDagbokDto) {
			try {
				List<SQLiteParameter> dbParameters = BuildAddParameters(pDagbokDto);
				int result = DataManager.ExecuteCommand(SqlStatements.INSERT_DIARIUMGENERAL, dbParameters);
				if (result == 1) {
					return result;
				}
				return -1;
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.Add()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Unlike Add, returns the affected-row count unchanged, so 0 means no row had the DTO's
		/// Id.
		/// </summary>
		public int Update(DagbokGenerellDto pDagbokDto) {
			try {
				List<SQLiteParameter> dbParameters = BuildUpdateParameters(pDagbokDto);
				return DataManager.ExecuteCommand(SqlStatements.UPDATE_DIARIUMGENERAL, dbParameters);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.Update()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Returns the affected-row count as it is, so deleting an id that does not exist gives 0,
		/// not an error.
		/// </summary>
		public int Delete(int pId) {
			try {
				SQLiteParameter dbParameter = new SQLiteParameter("id", SQLiteType.Int) { Value = pId };
				return DataManager.ExecuteCommand(SqlStatements.DELETE_DIARIUMGENERAL, dbParameter);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.Delete()\"{exception.Message}\"");
			}
		}

		/// <summary>
		/// Runs a scalar select for the latest entry date and returns it in the string form
		/// produced by ExecuteScalarCommandAsString.
		/// </summary>
		public string GetSenasteDatum(int pHuvudmanId, int pAr) {
			try {
				return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_DIARIUMGENERAL_LATEST_POSTDATE);
			}
			catch (Exception exception) {
				throw new DataException($"Fel från DagbokGenerellData.GetSenasteDatum()\"{exception.Message}\"");
			}
		}
		/// <summary>
		/// Binds the five insert columns by position. The index order of the assignments must match
		/// the order of the list, and the names must match the placeholders in
		/// INSERT_DIARIUMGENERAL.
		/// </summary>
		private static List<SQLiteParameter> BuildAddParameters(DagbokGenerellDto pDto) {
			IList<SQLiteParameter> cSqLiteParameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("createddate", SQLiteType.DateTime),
				new SQLiteParameter("name", SQLiteType.NVarChar),
				new SQLiteParameter("information", SQLiteType.NVarChar),
				new SQLiteParameter("amountoftime", SQLiteType.NVarChar),
				new SQLiteParameter("expense", SQLiteType.Int64),
			};

			cSqLiteParameters[0].Value = pDto.Datum;
			cSqLiteParameters[1].Value = pDto.Namn;
			cSqLiteParameters[2].Value = pDto.Information;
			cSqLiteParameters[3].Value = pDto.Tidatgang;
			cSqLiteParameters[4].Value = pDto.UttlaggPengar;
			// The list is created as a List, so this cast returns that same instance and never
			// null.
			return cSqLiteParameters as List<SQLiteParameter>;
		}

		/// <summary>
		/// Uses the same parameters as the insert set, plus id in sixth place to identify the row
		/// to update.
		/// </summary>
		private static List<SQLiteParameter> BuildUpdateParameters(DagbokGenerellDto pDto) {
			IList<SQLiteParameter> cSqLiteParameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("createddate", SQLiteType.DateTime),
				new SQLiteParameter("name", SQLiteType.NVarChar),
				new SQLiteParameter("information", SQLiteType.NVarChar),
				new SQLiteParameter("amountoftime", SQLiteType.NVarChar),
				new SQLiteParameter("expense", SQLiteType.Int64),
				new SQLiteParameter("id", SQLiteType.Int),
			};

			cSqLiteParameters[0].Value = pDto.Datum;
			cSqLiteParameters[1].Value = pDto.Namn;
			cSqLiteParameters[2].Value = pDto.Information;
			cSqLiteParameters[3].Value = pDto.Tidatgang;
			cSqLiteParameters[4].Value = pDto.UttlaggPengar;
			cSqLiteParameters[5].Value = pDto.Id;

			return cSqLiteParameters as List<SQLiteParameter>;
		}
	}
}
