namespace Welririx.Contract {
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    
    /// <summary>
    /// Code generated class for ServiceContract. BO base abstract class <br/>
    /// Do not modify the content of this file.<br/>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceContractBase : Welririx.Core.Business.Component, IServiceContractBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        
        private ServiceContractBaseData _serviceContractBaseData = new ServiceContractBaseData();
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceContractBase() {
            #region Code generated. Do not modify below

            m_sTableName = "SRVCCONTRACT";
            KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "SRVCCTID"));
            SetDefaultValues();
            #endregion
        }
        
        
        #region De-Serialization Constructors
        /// <summary>
        /// Deserialization constructor. This constructor is used to 
        /// reconstitute the object instance after it has been serialized.
        /// </summary>
        /// <param name="info">Serialization data</param>
        /// <param name="context">Streaming context</param>
        public ServiceContractBase(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            #region Code generated. Do not modify below

            m_sTableName = "SRVCCONTRACT";
            KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "SRVCCTID"));
            SetDefaultValues();
            #endregion
        }
        #endregion
        
        /// <summary>
        /// Comments
        ///
        /// No language library key for comment.ServiceContract.COMMENTS
        /// </summary>
        public virtual string Comments {
            get {
                #region Code generated. Do not modify below
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _serviceContractBaseData.COMMENTS; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool notify = false; 
                if (_serviceContractBaseData.COMMENTS != value) {
                    _serviceContractBaseData.SetDirty("COMMENTS");
                    notify = true;
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("COMMENTS");
                    _serviceContractBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("COMMENTS");
                    _serviceContractBaseData.COMMENTS = value;
                }
                if (notify) {
                    InternalOnPropertyChanged("COMMENTS", _serviceContractBaseData.COMMENTS);
                }
                #endregion
            }
        }

        #region child collection
        /// <summary>
        /// ContractAttachments
        ///
        /// No language library key for comment.ServiceContract.ContractAttachments
        /// </summary>
        public virtual IServiceContractAttachmentCollection ContractAttachments {
            get {
                #region Code generated. Do not modify below
                IComponent component = null;
                Result result = GetChild("Welririx.Contract.ServiceContractAttachmentCollection", "ContractAttachments", ref component);
                if (((Welririx.Core.Result)(result))[0].Code == 30) {
                    ((IServiceContractAttachmentCollectionBase)((IServiceContractAttachmentCollection)(component))).Contract = _serviceContractBaseData.SRVCCTKEY;
                }
                return ((IServiceContractAttachmentCollection)(component));
                #endregion
            }
        }

        #endregion

        /// <summary>
        /// ContractDescription
        ///
        /// No language library key for comment.ServiceContract.SRVCCTDESC
        /// </summary>
        public virtual string ContractDescription {
            get {
                #region Code generated. Do not modify below
                if (CanAutoLoad("SRVCCTDESC")) {
                    LoadByKey();
                }
                return _serviceContractBaseData.SRVCCTDESC; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                if (CanAutoLoad("SRVCCTDESC")) {
                    LoadByKey();
                }
                bool notify = false; 
                if (_serviceContractBaseData.SRVCCTDESC != value) {
                    _serviceContractBaseData.SetDirty("SRVCCTDESC");
                    notify = true;
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("SRVCCTDESC");
                    _serviceContractBaseData.SRVCCTDESC = NullDefault.StringDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("SRVCCTDESC");
                    _serviceContractBaseData.SRVCCTDESC = value;
                }
                if (notify) {
                    InternalOnPropertyChanged("SRVCCTDESC", _serviceContractBaseData.SRVCCTDESC);
                }
                #endregion
            }
        }

        /// <summary>
        /// ContractID
        ///
        /// No language library key for comment.ServiceContract.SRVCCTID
        /// </summary>
        public virtual string ContractID {
            get {
                #region Code generated. Do not modify below
                if (CanAutoLoad("SRVCCTID")) {
                    LoadByKey();
                }
                return _serviceContractBaseData.SRVCCTID; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                if (CanAutoLoad("SRVCCTID")) {
                    LoadByKey();
                }
                bool notify = false; 
                if (_serviceContractBaseData.SRVCCTID != value) {
                    _serviceContractBaseData.SetDirty("SRVCCTID");
                    notify = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value)) {
                        this.ContractKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("SRVCCTID");
                    _serviceContractBaseData.SRVCCTID = NullDefault.StringDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("SRVCCTID");
                    _serviceContractBaseData.SRVCCTID = value;
                }
                if (notify) {
                    InternalOnPropertyChanged("SRVCCTID", _serviceContractBaseData.SRVCCTID);
                }
                #endregion
            }
        }

        /// <summary>
        /// ContractKey
        ///
        /// No language library key for comment.ServiceContract.SRVCCTKEY
        /// </summary>
        public virtual int ContractKey {
            get {
                #region Code generated. Do not modify below
                return _serviceContractBaseData.SRVCCTKEY; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                bool notifyParent = false;
                bool notify = false; 
                if (_serviceContractBaseData.SRVCCTKEY != value) {
                    _serviceContractBaseData.SetDirty("SRVCCTKEY");
                    notify = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("SRVCCTKEY");
                    _serviceContractBaseData.SRVCCTKEY = NullDefault.IntDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("SRVCCTKEY");
                    _serviceContractBaseData.SRVCCTKEY = value;
                }
                if (notifyParent) {
                    NotifyParent();
                }
                if (notify) {
                    InternalOnPropertyChanged("SRVCCTKEY", _serviceContractBaseData.SRVCCTKEY);
                }
                #endregion
            }
        }

        #region child collection
        /// <summary>
        /// ContractLineItems
        ///
        /// No language library key for comment.ServiceContract.ContractLineItems
        /// </summary>
        public virtual IServiceContractLineItemCollection ContractLineItems {
            get {
                #region Code generated. Do not modify below
                IComponent component = null;
                Result result = GetChild("Welririx.Contract.ServiceContractLineItemCollection", "ContractLineItems", ref component);
                if (((Welririx.Core.Result)(result))[0].Code == 30) {
                    ((IServiceContractLineItemCollectionBase)((IServiceContractLineItemCollection)(component))).Contract = _serviceContractBaseData.SRVCCTKEY;
                }
                return ((IServiceContractLineItemCollection)(component));
                #endregion
            }
        }

        #endregion

        /// <summary>
        /// EffectiveDate
        ///
        /// No language library key for comment.ServiceContract.EFFDATE
        /// </summary>
        public virtual DateTime EffectiveDate {
            get {
                #region Code generated. Do not modify below
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                return _serviceContractBaseData.EFFDATE; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                bool notify = false; 
                if (_serviceContractBaseData.EFFDATE != value) {
                    _serviceContractBaseData.SetDirty("EFFDATE");
                    notify = true;
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("EFFDATE");
                    _serviceContractBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("EFFDATE");
                    _serviceContractBaseData.EFFDATE = value;
                }
                if (notify) {
                    InternalOnPropertyChanged("EFFDATE", _serviceContractBaseData.EFFDATE);
                }
                #endregion
            }
        }

        /// <summary>
        /// ExpireDate
        ///
        /// No language library key for comment.ServiceContract.EXPDATE
        /// </summary>
        public virtual DateTime ExpireDate {
            get {
                #region Code generated. Do not modify below
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _serviceContractBaseData.EXPDATE; 
                #endregion
            }
            set {
                #region Code generated. Do not modify below
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                bool notify = false; 
                if (_serviceContractBaseData.EXPDATE != value) {
                    _serviceContractBaseData.SetDirty("EXPDATE");
                    notify = true;
                }
                if (IsEmptyValue(value)) {
                    _serviceContractBaseData.SetNull("EXPDATE");
                    _serviceContractBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _serviceContractBaseData.SetNotNull("EXPDATE");
                    _serviceContractBaseData.EXPDATE = value;
                }
                if (notify) {
                    InternalOnPropertyChanged("EXPDATE", _serviceContractBaseData.EXPDATE);
                }
                #endregion
            }
        }


        /// <summary>
        /// IsEffective
        /// </summary>
        public override bool IsEffective {
            get {
                #region Code generated. Do not modify below
                if (((this.ExpireDate != NullDefault.DateTimeDefault) 
                            && (this.ExpireDate.Date < DateTime.Now.Date))) {
                    return false;
                }
                if ((this.EffectiveDate != NullDefault.DateTimeDefault)) {
                    return (this.EffectiveDate.Date <= DateTime.Now.Date);
                }
                #endregion
                return true;
            }
        }


        /// <summary>
        /// System license. Return the string used to get the license 
        /// for the current installation.
        /// </summary>
        public override string SystemLicense {
            get {
                return "Service Contract";
            }
        }
        
        #region Underlying data store

        #region Custom implementation
        /// <summary>
        /// Access the internal data directly
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Low)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get { return _serviceContractBaseData; }
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Check all required properties. Override to provide required
        /// properties that are different from schema definition.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired() {
            #region Code generated. Do not modify below
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("SRVCCTID")) {
                result = result.Add(new Result(2040000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ContractID", "ServiceContract")));
            }
            if (IsNull("SRVCCTKEY") && base.ComponentStatus != ComponentProcessStatus.Added) {
                result = result.Add(new Result(2040001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ContractKey", "ServiceContract")));
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Check that all object referenced in children collections exist in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            #region Code generated. Do not modify below
            Result result = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
            #endregion
        }
        
        /// <summary>
        /// Internal use.
        /// Get the value for the specific case-sensitive name.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <returns>The value</returns>
        public override object GetDataValue(string name) {
            #region Code generated. Do not modify below
            object oValue = null;

            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.ADDDTTM;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oValue = this._serviceContractBaseData.COMMENTS_SEARCH;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.MODDTTM;
                    break;
                case "SRVCCTDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.SRVCCTDESC;
                    break;
                case "SRVCCTID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._serviceContractBaseData.SRVCCTID;
                    break;
                case "SRVCCTKEY":
                    oValue = this._serviceContractBaseData.SRVCCTKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
            #endregion
        }

        /// <summary>
        /// Get the foreign key relationships. Used by UI framework.
        /// </summary>
        /// <param name="oFKRelationships">Foreign key relationships as defined in the schema</param>
        /// <returns>Success result</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            #region Code generated. Do not modify below

            Result result = Result.Success;
            
            #endregion
            return result;
        }

         
        /// <summary>
        /// Get table schema. Used by CodeGen.
        /// </summary>
        /// <param name="oTable">Table schema</param>
        /// <returns>Success result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            #region Code generated. Do not modify below
            Result result = Result.Success;

            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        oTable = new SchemaTable();

                        // Table properties
                        oTable.Name = "SRVCCONTRACT";
                        oTable.Owner = "Contract";
                        oTable.CommonID = "ServiceContract";
                        oTable.ProductFamily = "Contract";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Contract.ServiceContract";
                        oTable.TableType = TableType.Table;

                        // Column properties
                        SchemaColumn oColumn;
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SRVCCTDESC";
                        oColumn.CommonID = "ContractDescription";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 2;
                        oColumn.ShowSearchOrder = 2;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SRVCCTDESC", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SRVCCTID";
                        oColumn.CommonID = "ContractID";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 20;
                        oColumn.UseSearchOrder = 1;
                        oColumn.ShowSearchOrder = 1;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ContractID");
                        oTable.Columns.Add("SRVCCTID", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SRVCCTKEY";
                        oColumn.CommonID = "ContractKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_SRVCCONTRACT";
                        oTable.PrimaryKeyColl.Add("SRVCCTKEY");
                        oTable.Columns.Add("SRVCCTKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EFFDATE";
                        oColumn.CommonID = "EffectiveDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 3;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EXPDATE";
                        oColumn.CommonID = "ExpireDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 4;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                    
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            
            return result;
            #endregion
        }
        
        /// <summary>
        /// Get table name for child collection. Used by framework only.
        /// </summary>
        /// <param name="sFKCommonID">Foreign key common ID</param>
        /// <returns>Table name</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            #region Code generated. Do not modify below
            if (sFKCommonID.CompareTo("ContractAttachments") == 0) {
                    return "Contract.ServiceContractAttachment";
            }
            if (sFKCommonID.CompareTo("ContractLineItems") == 0) {
                    return "Contract.ServiceContractLineItem";
            }
            return null;
            #endregion
        } 
        
        /// <summary>
        /// Internal use. Get schema table with parent columns appended.
        /// </summary>
        /// <param name="oTable">Return table schema</param>
        /// <returns>Success result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            #region Code generated. Do not modify below
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
            #endregion
        }
        
        /// <summary>
        /// Internal use. Set data value to a property.
        /// </summary>
        /// <param name="name">Case sensitive name of the property</param>
        /// <param name="value">Value of the property</param>
        public override Result SetDataValue(string name, object value) {
            #region Code generated. Do not modify below
            Result result = Result.Success;

            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.ADDBY) {
                            _serviceContractBaseData.SetDirty("ADDBY");
                            _serviceContractBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _serviceContractBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("ADDBY");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value)) != _serviceContractBaseData.ADDDTTM) {
                            _serviceContractBaseData.SetDirty("ADDDTTM");
                            _serviceContractBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _serviceContractBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.COMMENTS) {
                            _serviceContractBaseData.SetDirty("COMMENTS");
                            _serviceContractBaseData.COMMENTS = (String)value;
                            InternalOnPropertyChanged("COMMENTS", _serviceContractBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.COMMENTS_SEARCH) {
                            _serviceContractBaseData.SetDirty("COMMENTS_SEARCH");
                            _serviceContractBaseData.COMMENTS_SEARCH = (String)value;
                            InternalOnPropertyChanged("COMMENTS", _serviceContractBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value)) != _serviceContractBaseData.EFFDATE) {
                            _serviceContractBaseData.SetDirty("EFFDATE");
                            _serviceContractBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _serviceContractBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value)) != _serviceContractBaseData.EXPDATE) {
                            _serviceContractBaseData.SetDirty("EXPDATE");
                            _serviceContractBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _serviceContractBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.MODBY) {
                            _serviceContractBaseData.SetDirty("MODBY");
                            _serviceContractBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _serviceContractBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("MODBY");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value)) != _serviceContractBaseData.MODDTTM) {
                            _serviceContractBaseData.SetDirty("MODDTTM");
                            _serviceContractBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _serviceContractBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "SRVCCTDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.SRVCCTDESC) {
                            _serviceContractBaseData.SetDirty("SRVCCTDESC");
                            _serviceContractBaseData.SRVCCTDESC = (String)value;
                            InternalOnPropertyChanged("SRVCCTDESC", _serviceContractBaseData.SRVCCTDESC);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("SRVCCTDESC");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("SRVCCTDESC");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "SRVCCTID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value)) != _serviceContractBaseData.SRVCCTID) {
                            _serviceContractBaseData.SetDirty("SRVCCTID");
                            this.IsValid = false;
                            _serviceContractBaseData.SRVCCTID = (String)value;
                            InternalOnPropertyChanged("SRVCCTID", _serviceContractBaseData.SRVCCTID);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("SRVCCTKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("SRVCCTID");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("SRVCCTID");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "SRVCCTKEY":
                    if (value is int) {
                        if (((int)(value)) != _serviceContractBaseData.SRVCCTKEY) {
                            _serviceContractBaseData.SetDirty("SRVCCTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _serviceContractBaseData.SRVCCTKEY = (int)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("SRVCCTKEY", _serviceContractBaseData.SRVCCTKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _serviceContractBaseData.SetNull("SRVCCTKEY");
                        }
                        else {
                            _serviceContractBaseData.SetNotNull("SRVCCTKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
            #endregion
        }

        /// <summary>
        /// Set default values of all fields
        /// </summary>
        public override void SetDefaultValues() {
            #region Code generated. Do not modify below
            this._serviceContractBaseData.ADDBY = NullDefault.StringDefault;
            this._serviceContractBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._serviceContractBaseData.COMMENTS = NullDefault.StringDefault;
            this._serviceContractBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._serviceContractBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._serviceContractBaseData.MODBY = NullDefault.StringDefault;
            this._serviceContractBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._serviceContractBaseData.SRVCCTDESC = NullDefault.StringDefault;
            this._serviceContractBaseData.SRVCCTID = NullDefault.StringDefault;
            this._serviceContractBaseData.SRVCCTKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
            #endregion
        }

        #region Data storage
        /// <summary>
        /// Strongly typed data structure to hold ServiceContract data.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceContractBaseData : Welririx.Core.Business.ComponentData<ServiceContractBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string SRVCCTDESC;
            public string SRVCCTID;
            public int SRVCCTKEY;
            
            public ServiceContractBaseData() : base(11) {
            }
            
            public override int GetColumnIndex(string name) {
                int nIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        nIndex = 0;
                        break;
                    case "ADDDTTM":
                        nIndex = 1;
                        break;
                    case "COMMENTS":
                        nIndex = 2;
                        break;
                    case "COMMENTS_SEARCH":
                        nIndex = 3;
                        break;
                    case "EFFDATE":
                        nIndex = 4;
                        break;
                    case "EXPDATE":
                        nIndex = 5;
                        break;
                    case "MODBY":
                        nIndex = 6;
                        break;
                    case "MODDTTM":
                        nIndex = 7;
                        break;
                    case "SRVCCTDESC":
                        nIndex = 8;
                        break;
                    case "SRVCCTID":
                        nIndex = 9;
                        break;
                    case "SRVCCTKEY":
                        nIndex = 10;
                        break;
                    default:
                        nIndex = -1;
                        break;
                }
                return nIndex;
            }
            
            protected override void Copy(ServiceContractBaseData from, ServiceContractBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SRVCCTDESC = from.SRVCCTDESC;
                to.SRVCCTID = from.SRVCCTID;
                to.SRVCCTKEY = from.SRVCCTKEY;
            }
        }
        #endregion
    }
}
