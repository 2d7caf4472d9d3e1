/*
 * Reads and writes huvudman records in SQLite through DataManager. Each result row becomes a
 * HuvudmanDto, and each HuvudmanDto becomes a list of named SQLiteParameter objects. The read
 * methods share one column-to-property mapping and then fill two derived fields, ForOchEfternamn
 * and ArkiveradText, which are not read from the database. Add and Update build their parameters
 * with the two private builders, while Delete, Arkivera and the lookups build their one or two
 * parameters inline. Every public method catches any exception from its try block and rethrows it
 * as a DataException.
 */
namespace Raltalin.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Constants;
	using Devart.Data.SQLite;
	using Dto;

	public class HuvudmanData : DataBase
	{
		/// <summary>
		/// Runs SELECT_BENEFICIARIES with no parameters and maps each row in the order the reader
		/// returns it. An empty result gives an empty list, not null.
		/// </summary>
		public List<HuvudmanDto> GetAll()
		{
			var dtoList = new List<HuvudmanDto>();

			try
			{
				var reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_BENEFICIARIES);

				while (reader.Read())
				{
					// Text columns go through ToString, so a database NULL (DBNull) becomes an
					// empty string. The id, accountschemeid and arkiverad columns go through
					// Convert, which throws on DBNull, and that exception ends the whole read and
					// surfaces as the DataException below.
					var dto = new HuvudmanDto
					{
						Id = Convert.ToInt32(reader["id"]),
						Fornamn = reader["firstname"].ToString(),
						Efternamn = reader["lastname"].ToString(),
						PersonNo = reader["personno"].ToString(),
						Adress = reader["address"].ToString(),
						Adress2 = reader["address2"].ToString(),
						VistelseAdress = reader["residentialaddress"].ToString(),
						VistelseOrt = reader["city2"].ToString(),
						Ort = reader["city"].ToString(),
						Postnr = reader["postalcode"].ToString(),
						VistelsePostnr = reader["postalcode2"].ToString(),
						Land = reader["country"].ToString(),
						Epost = reader["email"].ToString(),
						TelefonDag = reader["phoneday"].ToString(),
						TelefonKvall = reader["phoneevening"].ToString(),
						TelefonMobil = reader["phonemobile"].ToString(),
						RaltalinTyp = reader["trusteetype"].ToString(),
						HuvudmanTyp = reader["beneficiarytype"].ToString(),
						KontoplanId = Convert.ToInt32(reader["accountschemeid"]),
						Arkiverad = Convert.ToBoolean(reader["arkiverad"]),
						ArkiveradText = "Nej",
						BitradeNamn = reader["bitradenamn"].ToString(),
						BitradeTelefon = reader["bitradetelefon"].ToString(),
					};

					// The two parts are joined with one space even when a part is empty: Fornamn
					// "A" and Efternamn "B" give "A B", while an empty Efternamn gives "A " with a
					// trailing space.
					dto.ForOchEfternamn = string.Format("{0} {1}", dto.Fornamn, dto.Efternamn);

					// ArkiveradText starts as "Nej" in the initializer and is switched to "Ja"
					// here, so it always mirrors Arkiverad.
					if (dto.Arkiverad)
					{
						dto.ArkiveradText = "Ja";
					}

					dtoList.Add(dto);
				}
				// Reached only when the loop finishes, so the reader is closed before the list is
				// returned.
				reader.Dispose();
				return dtoList;
			}
			catch (Exception ex)
			{
				// Only the message of the original exception is kept, in quotes after the method
				// name; its type and stack trace are not carried over.
				throw new DataException(string.Format("Fel från HuvudmanData.GetAll()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Uses the same mapping as GetAll(), but the flag chooses between two statements instead
		/// of the unfiltered one. True reads SELECT_BENEFICIARIES_EJARKIVERADE and false reads
		/// SELECT_BENEFICIARIES_ARKIVERADE, so false does not mean all records.
		/// </summary>
		public List<HuvudmanDto> GetAll(bool pEjArkiverade)
		{
			var dtoList = new List<HuvudmanDto>();

			try
			{
				IDataReader reader;
				if (pEjArkiverade)
				{
					reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_BENEFICIARIES_EJARKIVERADE);
				}
				else
				{
					reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_BENEFICIARIES_ARKIVERADE);
				}

				while (reader.Read())
				{
					// This initializer repeats the one in GetAll() column for column. A column
					// added to one must also be added to the other and to GetById to keep the
					// three reads alike.
					var dto = new HuvudmanDto
					{
						Id = Convert.ToInt32(reader["id"]),
						Fornamn = reader["firstname"].ToString(),
						Efternamn = reader["lastname"].ToString(),
						PersonNo = reader["personno"].ToString(),
						Adress = reader["address"].ToString(),
						Adress2 = reader["address2"].ToString(),
						VistelseAdress = reader["residentialaddress"].ToString(),
						VistelseOrt = reader["city2"].ToString(),
						Ort = reader["city"].ToString(),
						Postnr = reader["postalcode"].ToString(),
						VistelsePostnr = reader["postalcode2"].ToString(),
						Land = reader["country"].ToString(),
						Epost = reader["email"].ToString(),
						TelefonDag = reader["phoneday"].ToString(),
						TelefonKvall = reader["phoneevening"].ToString(),
						TelefonMobil = reader["phonemobile"].ToString(),
						RaltalinTyp = reader["trusteetype"].ToString(),
						HuvudmanTyp = reader["beneficiarytype"].ToString(),
						KontoplanId = Convert.ToInt32(reader["accountschemeid"]),
						Arkiverad = Convert.ToBoolean(reader["arkiverad"]),
						ArkiveradText = "Nej",
						BitradeNamn = reader["bitradenamn"].ToString(),
						BitradeTelefon = reader["bitradetelefon"].ToString(),
					};

					dto.ForOchEfternamn = string.Format("{0} {1}", dto.Fornamn, dto.Efternamn);

					if (dto.Arkiverad)
					{
						dto.ArkiveradText = "Ja";
					}

					dtoList.Add(dto);
				}
				reader.Dispose();
				return dtoList;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.GetAll(bool)\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Looks up one record by its id through ExecuteRowCommand and returns null when that call
		/// gives no row, so callers must check for null. Unlike the two GetAll overloads, it also
		/// fills empty residential fields from the ordinary address.
		/// </summary>
		public HuvudmanDto GetById(int pHuvudmanId)
		{
			try
			{
				// The parameter is named id, the same name Delete uses for this key.
				var parameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pHuvudmanId };

				var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_BENEFICIARY_BYID, parameter);

				if (dataRow != null)
				{
					var dto = new HuvudmanDto
					{
						Id = Convert.ToInt32(dataRow["id"]),
						Fornamn = dataRow["firstname"].ToString(),
						Efternamn = dataRow["lastname"].ToString(),
						PersonNo = dataRow["personno"].ToString(),
						Adress = dataRow["address"].ToString(),
						Adress2 = dataRow["address2"].ToString(),
						VistelseAdress = dataRow["residentialaddress"].ToString(),
						VistelseOrt = dataRow["city2"].ToString(),
						Ort = dataRow["city"].ToString(),
						Postnr = dataRow["postalcode"].ToString(),
						VistelsePostnr = dataRow["postalcode2"].ToString(),
						Land = dataRow["country"].ToString(),
						Epost = dataRow["email"].ToString(),
						TelefonDag = dataRow["phoneday"].ToString(),
						TelefonKvall = dataRow["phoneevening"].ToString(),
						TelefonMobil = dataRow["phonemobile"].ToString(),
						RaltalinTyp = dataRow["trusteetype"].ToString(),
						HuvudmanTyp = dataRow["beneficiarytype"].ToString(),
						KontoplanId = Convert.ToInt32(dataRow["accountschemeid"]),
						Arkiverad = Convert.ToBoolean(dataRow["arkiverad"]),
						ArkiveradText = "Nej",
						BitradeNamn = dataRow["bitradenamn"].ToString(),
						BitradeTelefon = dataRow["bitradetelefon"].ToString(),
					};

					dto.ForOchEfternamn = string.Format("{0} {1}", dto.Fornamn, dto.Efternamn);

					if (dto.Arkiverad)
					{
						dto.ArkiveradText = "Ja";
					}

					// Each residential field falls back on its own. With VistelseAdress empty,
					// VistelsePostnr "111" and Postnr "222", only the address is copied, so the
					// result keeps postal code "111". A DBNull column became "" above and so also
					// triggers the copy.
					if (dto.VistelseAdress.Length == 0)
					{
						dto.VistelseAdress = dto.Adress;
					}

					if (dto.VistelsePostnr.Length == 0)
					{
						dto.VistelsePostnr = dto.Postnr;
					}

					if (dto.VistelseOrt.Length == 0)
					{
						dto.VistelseOrt = dto.Ort;
					}

					return dto;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.GetById()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Builds the full parameter list and runs INSERT_BENEFICIARY, returning the integer from
		/// ExecuteCommand unchanged as newId. The Id already on the DTO is not sent.
		/// </summary>
		public int Add(HuvudmanDto pBeneficiary)
		{
			try
			{
				var parameters = BuildAddParameters(pBeneficiary);
				var newId = DataManager.ExecuteCommand(SqlStatements.INSERT_BENEFICIARY, parameters);

				return newId;
			}
			catch (Exception ex)
			{
				// Unlike the other methods here, this keeps the caught exception as the inner
				// exception instead of copying its message into the text.
				throw new DataException("Kunde inte skapa huvudman", ex);
			}
		}

		/// <summary>
		/// Runs UPDATE_BENEFICIARY with every field of the DTO plus its Id, so all sent columns get
		/// the DTO's values, including fields the caller left empty. The integer from
		/// ExecuteCommand is returned unchanged.
		/// </summary>
		public int Update(HuvudmanDto pBeneficiary)
		{
			try
			{
				var parameters = BuildUpdateParameters(pBeneficiary);
				var retVal = DataManager.ExecuteCommand(SqlStatements.UPDATE_BENEFICIARY, parameters);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.Update()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Deletes by id with a single parameter. The OverformyndareData class has its own Delete,
		/// keyed on the huvudman id, for its rows.
		/// </summary>
		public int Delete(int pId)
		{
			try
			{
				var parameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };
				var retVal = DataManager.ExecuteCommand(SqlStatements.DELETE_BENEFICIARY, parameter);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.Delete()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Sets or clears the archive flag for one record with only two parameters. Update, by
		/// contrast, sends every field.
		/// </summary>
		public int Arkivera(int pHuvudmanId, bool pArkiverad)
		{
			try
			{
				var parameters = new List<SQLiteParameter>
				{
					new SQLiteParameter("id", SQLiteType.Int32),
					new SQLiteParameter("arkiverad", SQLiteType.Boolean)
				};

				// Values are assigned by list position, so index 0 must stay id and index 1
				// arkiverad if the list is reordered.
				parameters[0].Value = pHuvudmanId;
				parameters[1].Value = pArkiverad;

				var retVal = DataManager.ExecuteCommand(SqlStatements.ARKIVERA_BENEFICIARY, parameters);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.Arkivera()\"{0}\"", ex.Message));
			}
		}	

		/// <summary>
		/// Returns the scalar from COUNT_ARKIVERADE_HUVUDMAN as an int, converted by
		/// ExecuteScalarCommandAsInt.
		/// </summary>
		public int AntalArkiveradeHuvudman()
		{
			try
			{
				var retVal = DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_ARKIVERADE_HUVUDMAN);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.AntalArkiveradeHuvudman()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Follows the same pattern as AntalArkiveradeHuvudman, but with COUNT_HUVUDMAN.
		/// </summary>
		public int AntalHuvudman()
		{
			try
			{
				var retVal = DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_HUVUDMAN);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.AntalHuvudman()\"{0}\"", ex.Message));
			}
		}

		/// <summary>
		/// Passes the period id as the periodid parameter and returns the scalar from
		/// SELECT_BENEFICIARY_BYPERIODID as an int.
		/// </summary>
		public int GetHuvudmanIdByPeriodId(int pPeriodId)
		{
			try
			{
				var parameter = new SQLiteParameter("periodid", SQLiteType.Int32) { Value = pPeriodId };
				var retVal = DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_BENEFICIARY_BYPERIODID, parameter);

				return retVal;
			}
			catch (Exception ex)
			{
				throw new DataException(string.Format("Fel från HuvudmanData.GetHuvudmanIdByPeriodId()\"{0}\"", ex.Message));
			}
		}		

		/// <summary>
		/// Creates one named parameter per stored field, 21 in all, each named after the column the
		/// read methods use, then copies the DTO fields in by index. There is no id parameter
		/// because Add does not send one.
		/// </summary>
		private static List<SQLiteParameter> BuildAddParameters(HuvudmanDto pDto)
		{
			var parameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("personno", SQLiteType.String),
				new SQLiteParameter("firstname", SQLiteType.String),
				new SQLiteParameter("lastname", SQLiteType.String),
				new SQLiteParameter("address", SQLiteType.String),
				new SQLiteParameter("address2", SQLiteType.String),
				new SQLiteParameter("residentialaddress", SQLiteType.String),
				new SQLiteParameter("city", SQLiteType.String),
				new SQLiteParameter("city2", SQLiteType.String),
				new SQLiteParameter("postalcode", SQLiteType.String),
				new SQLiteParameter("postalcode2", SQLiteType.String),
				new SQLiteParameter("country", SQLiteType.String),
				new SQLiteParameter("phoneday", SQLiteType.String),
				new SQLiteParameter("phoneevening", SQLiteType.String),
				new SQLiteParameter("phonemobile", SQLiteType.String),
				new SQLiteParameter("email", SQLiteType.String),
				new SQLiteParameter("beneficiarytype", SQLiteType.String),
				new SQLiteParameter("trusteetype", SQLiteType.String),
				new SQLiteParameter("accountschemeid", SQLiteType.Int32),
				new SQLiteParameter("arkiverad", SQLiteType.Int32),
				new SQLiteParameter("bitradenamn", SQLiteType.String),
				new SQLiteParameter("bitradetelefon", SQLiteType.String),
			};

			// Each index must match the position of its parameter in the list above: index 6 is
			// city and takes Ort, and index 7 is city2 and takes VistelseOrt. Swapping two entries
			// in only one place stores a value in the wrong parameter.
			parameters[0].Value = pDto.PersonNo;
			parameters[1].Value = pDto.Fornamn;
			parameters[2].Value = pDto.Efternamn;
			parameters[3].Value = pDto.Adress;
			parameters[4].Value = pDto.Adress2;
			parameters[5].Value = pDto.VistelseAdress;
			parameters[6].Value = pDto.Ort;
			parameters[7].Value = pDto.VistelseOrt;
			parameters[8].Value = pDto.Postnr;
			parameters[9].Value = pDto.VistelsePostnr;
			parameters[10].Value = pDto.Land;
			parameters[11].Value = pDto.TelefonDag;
			parameters[12].Value = pDto.TelefonKvall;
			parameters[13].Value = pDto.TelefonMobil;
			parameters[14].Value = pDto.Epost;
			parameters[15].Value = pDto.HuvudmanTyp;
			parameters[16].Value = pDto.RaltalinTyp;
			parameters[17].Value = pDto.KontoplanId;
			parameters[18].Value = pDto.Arkiverad;
			parameters[19].Value = pDto.BitradeNamn;
			parameters[20].Value = pDto.BitradeTelefon;

			return parameters;
		}

		/// <summary>
		/// Holds the same 21 field parameters as BuildAddParameters in the same order, plus id as a
		/// 22nd entry so Update can name the row to change.
		/// </summary>
		private static List<SQLiteParameter> BuildUpdateParameters(HuvudmanDto pDto)
		{
			var parameters = new List<SQLiteParameter>
			{
				new SQLiteParameter("personno", SQLiteType.String),
				new SQLiteParameter("firstname", SQLiteType.String),
				new SQLiteParameter("lastname", SQLiteType.String),
				new SQLiteParameter("address", SQLiteType.String),
				new SQLiteParameter("address2", SQLiteType.String),
				new SQLiteParameter("residentialaddress", SQLiteType.String),
				new SQLiteParameter("city", SQLiteType.String),
				new SQLiteParameter("city2", SQLiteType.String),
				new SQLiteParameter("postalcode", SQLiteType.String),
				new SQLiteParameter("postalcode2", SQLiteType.String),
				new SQLiteParameter("country", SQLiteType.String),
				new SQLiteParameter("phoneday", SQLiteType.String),
				new SQLiteParameter("phoneevening", SQLiteType.String),
				new SQLiteParameter("phonemobile", SQLiteType.String),
				new SQLiteParameter("email", SQLiteType.String),
				new SQLiteParameter("beneficiarytype", SQLiteType.String),
				new SQLiteParameter("trusteetype", SQLiteType.String),
				new SQLiteParameter("accountschemeid", SQLiteType.Int32),
				new SQLiteParameter("arkiverad", SQLiteType.Boolean),
				new SQLiteParameter("bitradenamn", SQLiteType.String),
				new SQLiteParameter("bitradetelefon", SQLiteType.String),
				new SQLiteParameter("id", SQLiteType.Int32),
			};

			parameters[0].Value = pDto.PersonNo;
			parameters[1].Value = pDto.Fornamn;
			parameters[2].Value = pDto.Efternamn;
			parameters[3].Value = pDto.Adress;
			parameters[4].Value = pDto.Adress2;
			parameters[5].Value = pDto.VistelseAdress;
			parameters[6].Value = pDto.Ort;
			parameters[7].Value = pDto.VistelseOrt;
			parameters[8].Value = pDto.Postnr;
			parameters[9].Value = pDto.VistelsePostnr;
			parameters[10].Value = pDto.Land;
			parameters[11].Value = pDto.TelefonDag;
			parameters[12].Value = pDto.TelefonKvall;
			parameters[13].Value = pDto.TelefonMobil;
			parameters[14].Value = pDto.Epost;
			parameters[15].Value = pDto.HuvudmanTyp;
			parameters[16].Value = pDto.RaltalinTyp;
			parameters[17].Value = pDto.KontoplanId;
			parameters[18].Value = pDto.Arkiverad;
			parameters[19].Value = pDto.BitradeNamn;
			parameters[20].Value = pDto.BitradeTelefon;
			// Id goes last, at index 21, matching the extra entry at the end of the list.
			parameters[21].Value = pDto.Id;

			return parameters;
		}
	}
}
