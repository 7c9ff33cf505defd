/*
 * Moves the header of a fast-payment document between the NetOpenX HizliOdemeAna COM object, JSON,
 * a NetRS record set and a DataRow. The ToJson overloads fill the properties from one of these
 * sources. ToCom writes supplied values onto a COM object, and ToComUpdated writes only the values
 * that differ from the object's current ones. A static property map is built lazily on the first
 * record-set or row read and is then shared by every instance.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
#pragma warning disable
	/// <summary>
	/// Hızlı Ödeme Modeli.
	/// NetOpenX JSON Api dan hizli odeme gerekli JSON bilgileri bu model. (Name,TransactSupport,MuhasebelesmisBelge,UseLog,KasaKod,IslemTarihi,CariKod,BelgeNo,DOVTIP,OdemeKalemAdedi) 
	/// NetOpenX Com Objesinden gelen parametreleri ModelJson yapar.
	/// </summary>
	public class FastPayMain : IModel
	{
		/// <summary>
		/// Map from property name to its column attribute, filled by GetClassAllProperty on the
		/// first NetRS or DataRow read. Each lookup is guarded by ContainsKey, so a property with
		/// no entry is skipped rather than failing.
		/// </summary>
		static Dictionary<string, JXCLassPropertyAttribute> table;

		/// <summary>
		/// Omitted from JSON while null, as are the other Ignore-marked properties below.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		/// <summary>
		/// NetOpenX Hızlı Ödeme Belge handle değeri.
		/// </summary>
		[JsonIgnore]
		public int? Handle { get; set; }



		/// <summary>
		/// NetOpenX created object type.
		/// </summary>
		[JsonIgnore]
		public string Name { get; set; }


		/// <summary>
		/// Programın bağlı olduğu JKernel.
		/// </summary>
		[JsonIgnore]
		public JKernel Kernel { get; set; }

		/// <summary>
		/// Nullable so that null means the caller gave no value, and ToCom then leaves the COM
		/// value as it is.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TransactSupport { get; set; }


		/// <summary>
		/// NetOpenX Seçili Şirket.
		/// </summary>
		[JsonIgnore]
		public Company Sirket { get; set; }


		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MuhasebelesmisBelge { get; set; }
		/// <summary>
		/// Filled by every ToJson overload, but it is never serialized and never written back to
		/// the COM object.
		/// </summary>
		[JsonIgnore]
		public bool? UseLog { get; set; }


		/// <summary>
		/// NetOpenX KasaKod bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KasaKod { get; set; }


		/// <summary>
		/// NetOpenX IslemTarihi bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? IslemTarihi { get; set; }


		/// <summary>
		/// NetOpenX CariKod bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CariKod { get; set; }


		/// <summary>
		/// NetOpenX BelgeNo bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BelgeNo { get; set; }


		/// <summary>
		/// NetOpenX DOVTIP bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DOVTIP { get; set; }


		/// <summary>
		/// OdemeKalemAdedi bilgisi alır.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OdemeKalemAdedi { get; set; }

		/// <summary>
		/// Payment lines carried only through JSON; none of the methods here fill them or write
		/// them to the COM object.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<FastPay> Odemes { get; set; }


		/// <summary>
		/// NetOpenX Hızlı ödeme nesnesini ModelObje octurur.
		/// </summary>
		/// <param name="dal">NetOpenX.HizliOdemeAna octurur.</param>
		public void ToJson(NetOpenX50.HizliOdemeAna dal)
		{
			// Copies every header field from the COM object. Handle, Kernel, Sirket and Odemes are
			// left untouched.
			this.Name = dal.Name;
			this.TransactSupport = dal.TransactSupport;
			this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
			this.UseLog = dal.UseLog;
			this.KasaKod = dal.KasaKod;
			// Reading the date from the COM object may throw. The date then becomes null so the
			// remaining fields still copy.
			try { this.IslemTarihi = dal.IslemTarihi; } catch { this.IslemTarihi = null; }
			this.CariKod = dal.CariKod;
			this.BelgeNo = dal.BelgeNo;
			this.DOVTIP = dal.DOVTIP;
			this.OdemeKalemAdedi = dal.OdemeKalemAdedi;
		}
		/// <summary>
		/// NetOpenX Hızlı ödeme COM objesine değerleri atar. Yeni eklenen kayıtlar için de olur.
		/// </summary>
		/// <param name="dal">ByRef(link)NetOpenX.HizliOdemeAna.</param>
		public void ToCom(ref NetOpenX50.HizliOdemeAna dal)
		{
			// Only supplied values overwrite the COM object. Name, MuhasebelesmisBelge, UseLog and
			// OdemeKalemAdedi are never written here.
			if (this.TransactSupport != null) dal.TransactSupport = (bool)this.TransactSupport;
			// KasaKod, CariKod and BelgeNo are written only when isAssigned passes for them.
			if (this.KasaKod.isAssigned()) dal.KasaKod = this.KasaKod;
			if (this.IslemTarihi != null)
				try { dal.IslemTarihi = (DateTime)this.IslemTarihi; } catch { this.IslemTarihi = DateTime.MinValue; }
			if (this.CariKod.isAssigned()) dal.CariKod = this.CariKod;
			if (this.BelgeNo.isAssigned()) dal.BelgeNo = this.BelgeNo;
			if (this.DOVTIP != null) dal.DOVTIP = (int)this.DOVTIP;
		}
		/// <summary>
		/// NetOpenX Hızlı ödeme COM objesine değerleri atar. Var olan kayıt üzerindeki değerleri değiştiri.
		/// </summary>
		/// <param name="dal">ByRef(link)NetOpenX.HizliOdemeAna.</param>
		public void ToComUpdated(ref NetOpenX50.HizliOdemeAna dal)
		{
			// Each field is compared with the current COM value first, so unchanged fields are
			// never reassigned on an existing record.
			if (this.TransactSupport != null)
			{
				if (this.TransactSupport != dal.TransactSupport)
					dal.TransactSupport = (bool)this.TransactSupport;
			}
			if (this.KasaKod.isAssigned() && this.KasaKod != dal.KasaKod) dal.KasaKod = this.KasaKod;
			if (this.IslemTarihi != null)
			{
				try
				{
					// Reading dal.IslemTarihi for the comparison can itself throw when the stored
					// COM date cannot be converted.
					if (this.IslemTarihi != dal.IslemTarihi)
						dal.IslemTarihi = (DateTime)this.IslemTarihi;
					}
				catch (Exception ex)
				{
					// This message means the comparison failed while reading the existing date.
					// The assignment is then retried without comparing; if it fails again, the
					// model date becomes MinValue.
					if (ex.Message == "Not a legal OleAut date.")
					{
						try { dal.IslemTarihi = (DateTime)this.IslemTarihi; } catch { this.IslemTarihi = DateTime.MinValue; }
					}
					else
					{
						// Any other failure leaves the COM date unchanged and marks the model date
						// as MinValue.
						this.IslemTarihi = DateTime.MinValue;
					}
				}
			}
			
			// String comparison is ordinal and case-sensitive, so a difference only in letter case
			// still triggers a write.
			if (this.CariKod.isAssigned() && this.CariKod != dal.CariKod)
				dal.CariKod = this.CariKod;
			if (this.BelgeNo.isAssigned() && this.BelgeNo != dal.BelgeNo)
				{
					dal.BelgeNo = this.BelgeNo;
				}
			if (this.DOVTIP != null)
			{
				if (this.DOVTIP != dal.DOVTIP)
					dal.DOVTIP = (int)this.DOVTIP;
			}
		}

		/// <summary>
		/// Reads a property only when its mapped ColumnName is among the record set's columns;
		/// properties without a matching column keep their value. For example, a record set holding
		/// only the KasaKod column changes KasaKod alone.
		/// </summary>
		public void ToJson(NetOpenX50.NetRS rs)
		{
			JXCLassPropertyAttribute jxClassProperty = null;
			Hashtable columnNames = rs.ColumnNames();
			// The map is built once, on the first call of either record-set or row overload, and
			// reused afterwards.
			if (table.isNotAssigned())
			{
				table = GetType().GetClassAllProperty();
			}

			//Name
			jxClassProperty = table.ContainsKey("Name") ? table["Name"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				Name = rs.GetValue(jxClassProperty);
			}

			//TransactSupport
			jxClassProperty = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				TransactSupport = rs.GetValue(jxClassProperty);
			}

			//MuhasebelesmisBelge
			jxClassProperty = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				MuhasebelesmisBelge = rs.GetValue(jxClassProperty);
			}

			//UseLog
			jxClassProperty = table.ContainsKey("UseLog") ? table["UseLog"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				UseLog = rs.GetValue(jxClassProperty);
			}

			//KasaKod
			jxClassProperty = table.ContainsKey("KasaKod") ? table["KasaKod"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				KasaKod = rs.GetValue(jxClassProperty);
			}

			//IslemTarihi
			try
			{
				// The date lookup and read share one try block, so a conversion failure sets
				// IslemTarihi to null instead of stopping the fields that follow.
				jxClassProperty = table.ContainsKey("IslemTarihi") ? table["IslemTarihi"] : null;
				if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
				{
					IslemTarihi = rs.GetValue(jxClassProperty);
				}
			}
			catch { IslemTarihi = null; }

			//CariKod
			jxClassProperty = table.ContainsKey("CariKod") ? table["CariKod"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				CariKod = rs.GetValue(jxClassProperty);
			}

			//BelgeNo
			jxClassProperty = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				BelgeNo = rs.GetValue(jxClassProperty);
			}

			//DOVTIP
			jxClassProperty = table.ContainsKey("DOVTIP") ? table["DOVTIP"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				DOVTIP = rs.GetValue(jxClassProperty);
			}

			//OdemeKalemAdedi
			jxClassProperty = table.ContainsKey("OdemeKalemAdedi") ? table["OdemeKalemAdedi"] : null;
			if (jxClassProperty.isAssigned() && columnNames.ContainsKey(jxClassProperty.ColumnName))
			{
				OdemeKalemAdedi = rs.GetValue(jxClassProperty);
			}
		}

		/// <summary>
		/// Unlike the NetRS overload, this one does not check whether the row has the mapped column
		/// before reading. It depends only on the property having an entry in the map.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			if (table.isNotAssigned())
			{
				table = GetType().GetClassAllProperty();
			}

			//Name
			if (table.ContainsKey("Name"))
			{
				Name = rs.GetValue(table["Name"]);
			}

			//TransactSupport
			if (table.ContainsKey("TransactSupport"))
			{
				TransactSupport = rs.GetValue(table["TransactSupport"]);
			}

			//MuhasebelesmisBelge
			if (table.ContainsKey("MuhasebelesmisBelge"))
			{
				MuhasebelesmisBelge = rs.GetValue(table["MuhasebelesmisBelge"]);
			}

			//UseLog
			if (table.ContainsKey("UseLog"))
			{
				UseLog = rs.GetValue(table["UseLog"]);
			}

			//KasaKod
			if (table.ContainsKey("KasaKod"))
			{
				KasaKod = rs.GetValue(table["KasaKod"]);
			}

			//IslemTarihi
			try
			{
				// Same guard as in the record-set overload: a failed date read leaves IslemTarihi
				// null and the remaining fields are still read.
				if (table.ContainsKey("IslemTarihi"))
				{
					IslemTarihi = rs.GetValue(table["IslemTarihi"]);
				}
			}
			catch { IslemTarihi = null; }

			//CariKod
			if (table.ContainsKey("CariKod"))
			{
				CariKod = rs.GetValue(table["CariKod"]);
			}

			//BelgeNo
			if (table.ContainsKey("BelgeNo"))
			{
				BelgeNo = rs.GetValue(table["BelgeNo"]);
			}

			//DOVTIP
			if (table.ContainsKey("DOVTIP"))
			{
				DOVTIP = rs.GetValue(table["DOVTIP"]);
			}

			//OdemeKalemAdedi
			if (table.ContainsKey("OdemeKalemAdedi"))
			{
				// OdemeKalemAdedi is read here but is never written back by ToCom or ToComUpdated.
				OdemeKalemAdedi = rs.GetValue(table["OdemeKalemAdedi"]);
			}
		}
	}
}
#pragma warning restore
