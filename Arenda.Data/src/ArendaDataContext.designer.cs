#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Arenda")]
	public partial class ArendaDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public ArendaDataContext() : 
				base(global::Arenda.Data.Properties.Settings.Default.ArendaConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ArendaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ArendaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ArendaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ArendaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<judet> judets
		{
			get
			{
				return this.GetTable<judet>();
			}
		}
		
		public System.Data.Linq.Table<contract_teren> contract_terens
		{
			get
			{
				return this.GetTable<contract_teren>();
			}
		}
		
		public System.Data.Linq.Table<contract_fisa> contract_fisas
		{
			get
			{
				return this.GetTable<contract_fisa>();
			}
		}
		
		public System.Data.Linq.Table<contract_note> contract_notes
		{
			get
			{
				return this.GetTable<contract_note>();
			}
		}
		
		public System.Data.Linq.Table<primarie> primaries
		{
			get
			{
				return this.GetTable<primarie>();
			}
		}
		
		public System.Data.Linq.Table<contract> contracts
		{
			get
			{
				return this.GetTable<contract>();
			}
		}
		
		public System.Data.Linq.Table<produs> produs
		{
			get
			{
				return this.GetTable<produs>();
			}
		}
		
		public System.Data.Linq.Table<produs_param> produs_params
		{
			get
			{
				return this.GetTable<produs_param>();
			}
		}
		
		public System.Data.Linq.Table<societate> societates
		{
			get
			{
				return this.GetTable<societate>();
			}
		}
		
		public System.Data.Linq.Table<obligatie> obligaties
		{
			get
			{
				return this.GetTable<obligatie>();
			}
		}
		
		public System.Data.Linq.Table<admin_init> admin_inits
		{
			get
			{
				return this.GetTable<admin_init>();
			}
		}
		
		public System.Data.Linq.Table<arendator> arendators
		{
			get
			{
				return this.GetTable<arendator>();
			}
		}
		
		public System.Data.Linq.Table<teren> terens
		{
			get
			{
				return this.GetTable<teren>();
			}
		}
		
		public System.Data.Linq.Table<plati> platis
		{
			get
			{
				return this.GetTable<plati>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.aren_update")]
		public ISingleResult<aren_updateResult> aren_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(128)")] string nume, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(128)")] string prenume, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(256)")] string adresa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string cnp, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string ci, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string loc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> judet)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, nume, prenume, adresa, cnp, ci, loc, judet);
			return ((ISingleResult<aren_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.aren_delete")]
		public int aren_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.teren_delete")]
		public int teren_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.soc_update")]
		public ISingleResult<soc_updateResult> soc_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(128)")] string nume, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(2048)")] string antet)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, nume, antet);
			return ((ISingleResult<soc_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.soc_delete")]
		public int soc_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prod_delete")]
		public int prod_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prim_update")]
		public ISingleResult<prim_updateResult> prim_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(128)")] string loc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> judet)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, loc, judet);
			return ((ISingleResult<prim_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prod_update")]
		public ISingleResult<prod_updateResult> prod_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string nume, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal")] System.Nullable<decimal> pret, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> an)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, nume, pret, an);
			return ((ISingleResult<prod_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prim_delete")]
		public int prim_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.con_delete")]
		public int con_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> delall)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, delall);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prod_get_current_prices")]
		public ISingleResult<prod_get_current_pricesResult> prod_get_current_prices()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<prod_get_current_pricesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prim_get_all")]
		public ISingleResult<prim_get_allResult> prim_get_all([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> soc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soc);
			return ((ISingleResult<prim_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.soc_get_all")]
		public ISingleResult<soc_get_allResult> soc_get_all()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<soc_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prod_get_all")]
		public ISingleResult<prod_get_allResult> prod_get_all()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<prod_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.con_get")]
		public ISingleResult<con_getResult> con_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> an)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, an);
			return ((ISingleResult<con_getResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.admin_copy_obligatii")]
		public int admin_copy_obligatii([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> an)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), an);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.pl_delete")]
		public int pl_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.pl_update")]
		public ISingleResult<pl_updateResult> pl_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> con_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prod_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> data, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal")] System.Nullable<decimal> cant, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal")] System.Nullable<decimal> val, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(32)")] string factura, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> an)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, con_id, prod_id, data, cant, val, factura, an);
			return ((ISingleResult<pl_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.pl_get_all")]
		public ISingleResult<pl_get_allResult> pl_get_all([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> con, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> an, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> soc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), con, an, soc);
			return ((ISingleResult<pl_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.aren_get_all")]
		public ISingleResult<aren_get_allResult> aren_get_all([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> soc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soc);
			return ((ISingleResult<aren_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.teren_update")]
		public ISingleResult<teren_updateResult> teren_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string ident, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string titlu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string sat, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string comuna, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string denumire, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string bloc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal")] System.Nullable<decimal> supr, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> judet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> aren)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, ident, titlu, sat, comuna, denumire, bloc, supr, judet, aren);
			return ((ISingleResult<teren_updateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.con_update")]
		public int con_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Xml")] System.Xml.Linq.XElement xml)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), xml);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.teren_get_all")]
		public ISingleResult<teren_get_allResult> teren_get_all([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> aren, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> soc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), aren, soc);
			return ((ISingleResult<teren_get_allResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.con_get_all")]
		public ISingleResult<con_get_allResult> con_get_all([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> con_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> soc_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> prim_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Xml")] System.Xml.Linq.XElement filters)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), con_id, soc_id, prim_id, filters);
			return ((ISingleResult<con_get_allResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
