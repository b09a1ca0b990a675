#pragma warning disable 1591

namespace Belnedex.Framework.Logger.V1 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Belnedex.Framework.Logger.Properties;
	
	/// <summary>
	/// Every public constructor passes the single static AttributeMappingSource unless the caller
	/// supplies another, so the mapping read from these attributes is shared by all instances.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Arenda")]
	public class LoggerV1DataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The parameterless constructor reads LoggerConnectionString from application settings;
		/// Logger only uses this constructor, so the configured connection decides which database
		/// is written.
		/// </summary>
		public LoggerV1DataContext() : 
				base(global::Belnedex.Framework.Logger.Properties.Settings.Default.LoggerConnectionString, mappingSource) {
		}
		
		public LoggerV1DataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public LoggerV1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public LoggerV1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public LoggerV1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<log_category> log_categories {
			get {
				return this.GetTable<log_category>();
			}
		}
		
		public System.Data.Linq.Table<log_message> log_messages {
			get {
				return this.GetTable<log_message>();
			}
		}

		/// <summary>
		/// LINQ to SQL finds the parameter mapping by reflecting on this method, so the parameter
		/// attributes and order must match dbo.log_write. cat is sent as VarChar(50), the same
		/// width as log_category.cat_name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.log_write")]
		public int log_write([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string cat, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string msg, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> severity) {
			// GetCurrentMethod is what ties this call to the FunctionAttribute above; moving this
			// line into a helper would make it reflect on the wrong method.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cat, msg, severity);
			// The return value is the stored procedure's integer return code, not a row count;
			// Logger ignores it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The result can be enumerated only once and only while the context is alive.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.log_get_messages")]
		public ISingleResult<log_get_messagesResult> log_get_messages() {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<log_get_messagesResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.log_category")]
	public partial class log_category : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Shared across all instances because the args carry no per-property data.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _cat_id;
		
		private string _cat_name;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCat_idChanging(int value);
    partial void OnCat_idChanged();
    partial void OnCat_nameChanging(string value);
    partial void OnCat_nameChanged();
    #endregion

		public log_category() {

			OnCreated();
		}
		/// <summary>
		/// Identity key filled in by the database; AutoSync.OnInsert reads it back into the object
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int cat_id {
			get {
				return this._cat_id;
			}
			set {
				// The setter raises change events only when the value actually differs, so
				// assigning the same value does not mark the entity as changed.
				if ((this._cat_id != value)) {
					this.OnCat_idChanging(value);
					this.SendPropertyChanging();
					this._cat_id = value;
					this.SendPropertyChanged("cat_id");
					this.OnCat_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string cat_name {
			get {
				return this._cat_name;
			}
			set {
				if ((this._cat_name != value)) {
					this.OnCat_nameChanging(value);
					this.SendPropertyChanging();
					this._cat_name = value;
					this.SendPropertyChanged("cat_name");
					this.OnCat_nameChanged();
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes so the change tracker can record the original value; one
		/// shared args instance with an empty property name is used for every property.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.log_message")]
	public partial class log_message : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _log_id;
		
		private int _cat_id_fk;
		
		private System.DateTime _log_timestamp;
		
		private int _log_severity;
		
		private string _log_message1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onlog_idChanging(int value);
    partial void Onlog_idChanged();
    partial void Oncat_id_fkChanging(int value);
    partial void Oncat_id_fkChanged();
    partial void Onlog_timestampChanging(System.DateTime value);
    partial void Onlog_timestampChanged();
    partial void Onlog_severityChanging(int value);
    partial void Onlog_severityChanged();
    partial void Onlog_message1Changing(string value);
    partial void Onlog_message1Changed();
    #endregion

		public log_message() {

			OnCreated();
		}
		/// <summary>
		/// Identity key set by the database and read back on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int log_id {
			get {
				return this._log_id;
			}
			set {
				if ((this._log_id != value)) {
					this.Onlog_idChanging(value);
					this.SendPropertyChanging();
					this._log_id = value;
					this.SendPropertyChanged("log_id");
					this.Onlog_idChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the category id; the name is looked up only through dbo.log_get_messages.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_id_fk", DbType="Int NOT NULL")]
		public int cat_id_fk {
			get {
				return this._cat_id_fk;
			}
			set {
				if ((this._cat_id_fk != value)) {
					this.Oncat_id_fkChanging(value);
					this.SendPropertyChanging();
					this._cat_id_fk = value;
					this.SendPropertyChanged("cat_id_fk");
					this.Oncat_id_fkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_timestamp", DbType="DateTime NOT NULL")]
		public System.DateTime log_timestamp {
			get {
				return this._log_timestamp;
			}
			set {
				if ((this._log_timestamp != value)) {
					this.Onlog_timestampChanging(value);
					this.SendPropertyChanging();
					this._log_timestamp = value;
					this.SendPropertyChanged("log_timestamp");
					this.Onlog_timestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_severity", DbType="Int NOT NULL")]
		public int log_severity {
			get {
				return this._log_severity;
			}
			set {
				if ((this._log_severity != value)) {
					this.Onlog_severityChanging(value);
					this.SendPropertyChanging();
					this._log_severity = value;
					this.SendPropertyChanged("log_severity");
					this.Onlog_severityChanged();
				}
			}
		}
		
		/// <summary>
		/// The property is named log_message1 because the class is already called log_message, and
		/// a member cannot share its enclosing type's name; Name maps it back to the log_message
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="log_message", Storage="_log_message1", DbType="VarChar(MAX)")]
		public string log_message1 {
			get {
				return this._log_message1;
			}
			set {
				if ((this._log_message1 != value)) {
					this.Onlog_message1Changing(value);
					this.SendPropertyChanging();
					this._log_message1 = value;
					this.SendPropertyChanged("log_message1");
					this.Onlog_message1Changed();
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row shape for dbo.log_get_messages: the message columns joined with the category columns.
	/// Column names here must match the procedure's result set, or the values stay at their
	/// defaults.
	/// </summary>
	public class log_get_messagesResult {
		
		private int _log_id;
		
		private int _cat_id_fk;
		
		private System.DateTime _log_timestamp;
		
		private int _log_severity;
		
		private string _log_message;
		
		private int _cat_id;
		
		private string _cat_name;
		
		public log_get_messagesResult() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_id", DbType="Int NOT NULL")]
		public int log_id {
			get {
				return this._log_id;
			}
			set {
				if ((this._log_id != value)) {
					this._log_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_id_fk", DbType="Int NOT NULL")]
		public int cat_id_fk {
			get {
				return this._cat_id_fk;
			}
			set {
				if ((this._cat_id_fk != value)) {
					this._cat_id_fk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_timestamp", DbType="DateTime NOT NULL")]
		public System.DateTime log_timestamp {
			get {
				return this._log_timestamp;
			}
			set {
				if ((this._log_timestamp != value)) {
					this._log_timestamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_severity", DbType="Int NOT NULL")]
		public int log_severity {
			get {
				return this._log_severity;
			}
			set {
				if ((this._log_severity != value)) {
					this._log_severity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_log_message", DbType="VarChar(MAX)")]
		public string log_message {
			get {
				return this._log_message;
			}
			set {
				if ((this._log_message != value)) {
					this._log_message = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_id", DbType="Int NOT NULL")]
		public int cat_id {
			get {
				return this._cat_id;
			}
			set {
				if ((this._cat_id != value)) {
					this._cat_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string cat_name {
			get {
				return this._cat_name;
			}
			set {
				if ((this._cat_name != value)) {
					this._cat_name = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
