/*
 * Reads, inserts, updates and deletes the OverformyndareDto linked to a huvudman through
 * DataManager, keyed on the huvudman id held in the beneficiaryid column. GetByHuvudmanId maps one
 * row to a DTO, while Add and Update build their parameters with the two private builders. Every
 * public method rethrows any failure as a DataException carrying the method name and the original
 * message.
 */
namespace Raltalin.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Constants;
	using Dto;
	using Devart.Data.SQLite;

	public class OverformyndareData : DataBase
	{
		/// <summary>
		/// Returns null when ExecuteRowCommand gives no row for the huvudman, so callers must check
		/// before use. Only one row is mapped.
		/// </summary>
		public OverformyndareDto GetByHuvudmanId(int pHuvudmanId)
		{
			try
			{
				var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_AUTHORITY, new SQLiteParameter { ParameterName = "beneficiaryid", SQLiteType = SQLiteType.Int32, Value = pHuvudmanId });
				if (dataRow != null)
				{
					// Id and HuvudmanId go through Convert, which throws on a database NULL, and
					// that is rethrown as a DataException. Text columns turn NULL into an empty
					// string.
					var oversittare = new OverformyndareDto
					{
						Id = Convert.ToInt32(dataRow["id"]),
						HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
						Namn = dataRow["name"].ToString(),
						Address = dataRow["address"].ToString(),
						Ort = dataRow["city"].ToString(),
						Epost = dataRow["email"].ToString(),
						Telefon = dataRow["phone"].ToString(),
						Postnr = dataRow["postalcode"].ToString(),
						Notering = dataRow["notering"].ToString()
					};

					return oversittare;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från OverformyndareData.GetByHuvudmanId()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Runs INSERT_AUTHORITY and returns the integer from ExecuteCommand unchanged. The DTO's
		/// Id is not sent.
		/// </summary>
		public int Add(OverformyndareDto pOverformyndareDto)
		{
			try
			{
				var parameters = BuildAddParameters(pOverformyndareDto);
				var retVal = DataManager.ExecuteCommand(SqlStatements.INSERT_AUTHORITY, parameters);
				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från OverformyndareData.Add()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Sends HuvudmanId as beneficiaryid and no Id parameter, so the DTO's own Id is never
		/// passed to UPDATE_AUTHORITY.
		/// </summary>
		public int Update(OverformyndareDto pOverformyndareDto)
		{
			try
			{
				var parameters = BuildUpdateParameters(pOverformyndareDto);
				var retVal = DataManager.ExecuteCommand(SqlStatements.UPDATE_AUTHORITY, parameters);
				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från OverformyndareData.Update()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// The argument is a huvudman id, not the record's own id, because it is bound to
		/// beneficiaryid.
		/// </summary>
		public int Delete(int pHuvudmanId)
		{
			try
			{
				var retVal = DataManager.ExecuteCommand(SqlStatements.DELETE_AUTHORITY, new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId });
				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från OverformyndareData.Delete()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Builds eight parameters: beneficiaryid first, then the seven text fields. Values are set
		/// by index, so the list and the assignments must stay aligned.
		/// </summary>
		private static List<SQLiteParameter> BuildAddParameters(OverformyndareDto pOverformyndareDto)
		{
			var parameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
				new SQLiteParameter("name", SQLiteType.String),
				new SQLiteParameter("address", SQLiteType.String),
				new SQLiteParameter("postalcode", SQLiteType.String),
				new SQLiteParameter("city", SQLiteType.String),
				new SQLiteParameter("phone", SQLiteType.String),
				new SQLiteParameter("email", SQLiteType.String),
				new SQLiteParameter("notering", SQLiteType.String),
			};

			parameters[0].Value = pOverformyndareDto.HuvudmanId;
			parameters[1].Value = pOverformyndareDto.Namn;
			parameters[2].Value = pOverformyndareDto.Address;
			parameters[3].Value = pOverformyndareDto.Postnr;
			parameters[4].Value = pOverformyndareDto.Ort;
			parameters[5].Value = pOverformyndareDto.Telefon;
			parameters[6].Value = pOverformyndareDto.Epost;
			parameters[7].Value = pOverformyndareDto.Notering;

			return parameters;
		}

		/// <summary>
		/// The seven text fields come first and beneficiaryid comes last, at index 7. There is no
		/// id parameter.
		/// </summary>
		private static List<SQLiteParameter> BuildUpdateParameters(OverformyndareDto pOverformyndareDto)
		{
			var parameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("name", SQLiteType.String),
				new SQLiteParameter("address", SQLiteType.String),
				new SQLiteParameter("postalcode", SQLiteType.String),
				new SQLiteParameter("city", SQLiteType.String),
				new SQLiteParameter("phone", SQLiteType.String),
				new SQLiteParameter("email", SQLiteType.String),
				new SQLiteParameter("notering", SQLiteType.String),
				new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
			};

			parameters[0].Value = pOverformyndareDto.Namn;
			parameters[1].Value = pOverformyndareDto.Address;
			parameters[2].Value = pOverformyndareDto.Postnr;
			parameters[3].Value = pOverformyndareDto.Ort;
			parameters[4].Value = pOverformyndareDto.Telefon;
			parameters[5].Value = pOverformyndareDto.Epost;
			parameters[6].Value = pOverformyndareDto.Notering;
			parameters[7].Value = pOverformyndareDto.HuvudmanId;

			return parameters;
		}
	}
}
