using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using System.CodeDom.Compiler;

namespace Welririx.Contract
{
    #region ServiceContractUOMBase
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceContractUOMBase
        : ComponentCode, IServiceContractUOMBase
    {
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        #region Constructors

        public ServiceContractUOMBase()
        {
            Init("SRVCCTUOM", "ServiceContractUOM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _serviceContractUOMBaseData;
            SetDefaultValues();
        }

        #endregion Constructors


        #region Enterprise Constructors

        public ServiceContractUOMBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("SRVCCTUOM", "ServiceContractUOM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _serviceContractUOMBaseData;
            SetDefaultValues();
        }

        #endregion Enterprise Constructors

        #region Methods and Properties

        #region IsEffective

        public override bool IsEffective
        {
            get
            {

                if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
                && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
                return false;

            }
        }




        #endregion IsEffective

        #region SystemLicense

        public override string SystemLicense { get { return "Service Contract"; } }

        #endregion SystemLicense

        #region _componentCodeData

        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleReadWrite)]
        public override IComponentData UnderlyingDataStore { get { return _serviceContractUOMBaseData; } }

        private ServiceContractUOMBaseData _serviceContractUOMBaseData = new ServiceContractUOMBaseData();

        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceContractUOMBaseData
            : Welririx.Core.ComponentCode.ComponentCodeData<ServiceContractUOMBase.ServiceContractUOMBaseData>, Welririx.Core.ComponentCode.IComponentCodeData, IComponentData, IOriginator<ComponentDataMemento>
        {
            public ServiceContractUOMBaseData() : base(8)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch ((name).ToUpper())
                {
                    case "ADDBY": result = 0; break;
                    case "ADDDTTM": result = 1; break;
                    case "CODE": result = 2; break;
                    case "DESCRIPT": result = 3; break;
                    case "EFFDATE": result = 4; break;
                    case "EXPDATE": result = 5; break;
                    case "MODBY": result = 6; break;
                    case "MODDTTM": result = 7; break;
                }
                return result;
            }

            protected override void Copy(ServiceContractUOMBase.ServiceContractUOMBaseData from, ServiceContractUOMBase.ServiceContractUOMBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }

            String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }

            String Welririx.Core.ComponentCode.IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }

            String Welririx.Core.ComponentCode.IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }

            String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }

        }
        #endregion _componentCodeData

        #region CheckInDatabase

        #region CheckAllRequired

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }

        #endregion CheckAllRequired

        #region CheckChildrenInDatabase

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            return result;
        }

        #endregion CheckChildrenInDatabase

        #endregion CheckInDatabase

        #region GetDataValue

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.ADDBY; break;
                case "ADDDTTM": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.ADDDTTM; break;
                case "CODE": result = _serviceContractUOMBaseData.CODE; break;
                case "DESCRIPT": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.DESCRIPT; break;
                case "EFFDATE": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.EFFDATE; break;
                case "EXPDATE": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.EXPDATE; break;
                case "MODBY": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.MODBY; break;
                case "MODDTTM": if (CanAutoLoad(name)) { LoadByKey(); } result = _serviceContractUOMBaseData.MODDTTM; break;

                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        #endregion GetDataValue

        #region GetFKRelationships

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            return result;
        }

        #endregion GetFKRelationships

        #region GetSchemaTable

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        // Table attributes
                        oTable.Name = "SRVCCTUOM";
                        oTable.Owner = "Contract";
                        oTable.CommonID = "ServiceContractUOM";
                        oTable.ProductFamily = "Contract";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Contract.ServiceContractUOM";
                        oTable.TableType = TableType.Code;
                        // Common ADDBY column
                        SchemaColumn oCommonADDBYColumn = new SchemaColumn();
                        oCommonADDBYColumn.Name = "ADDBY";
                        oCommonADDBYColumn.CommonID = "AddedBy";
                        oCommonADDBYColumn.DataType = "V";
                        oCommonADDBYColumn.ParentObject = oTable;
                        oCommonADDBYColumn.Length = 30;
                        oCommonADDBYColumn.UseSearchOrder = 0;
                        oCommonADDBYColumn.ShowSearchOrder = 0;
                        oCommonADDBYColumn.DefaultValue = "";
                        oCommonADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oCommonADDBYColumn);
                        // Common ADDDTTM column
                        SchemaColumn oCommonADDDTTMColumn = new SchemaColumn();
                        oCommonADDDTTMColumn.Name = "ADDDTTM";
                        oCommonADDDTTMColumn.CommonID = "AddedDateTime";
                        oCommonADDDTTMColumn.DataType = "T";
                        oCommonADDDTTMColumn.ParentObject = oTable;
                        oCommonADDDTTMColumn.Length = 0;
                        oCommonADDDTTMColumn.UseSearchOrder = 0;
                        oCommonADDDTTMColumn.ShowSearchOrder = 0;
                        oCommonADDDTTMColumn.DefaultValue = "GETDATE()";
                        oCommonADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oCommonADDDTTMColumn);
                        // CODE column
                        SchemaColumn oCODEColumn = new SchemaColumn();
                        oCODEColumn.Name = "CODE";
                        oCODEColumn.CommonID = "Code";
                        oCODEColumn.DataType = "V";
                        oCODEColumn.ParentObject = oTable;
                        oCODEColumn.Length = 10;
                        oCODEColumn.UseSearchOrder = 1;
                        oCODEColumn.ShowSearchOrder = 1;
                        oCODEColumn.DefaultValue = "";
                        oCODEColumn.HasCheckConstraint = false;
                        // CODE column is the primary key of the table
                        oCODEColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODEColumn);
                        // DESCRIPT column
                        SchemaColumn oDESCRIPTColumn = new SchemaColumn();
                        oDESCRIPTColumn.Name = "DESCRIPT";
                        oDESCRIPTColumn.CommonID = "Description";
                        oDESCRIPTColumn.DataType = "V";
                        oDESCRIPTColumn.ParentObject = oTable;
                        oDESCRIPTColumn.Length = 300;
                        oDESCRIPTColumn.UseSearchOrder = 2;
                        oDESCRIPTColumn.ShowSearchOrder = 2;
                        oDESCRIPTColumn.DefaultValue = "";
                        oDESCRIPTColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPTColumn);
                        // EFFDATE column
                        SchemaColumn oEFFDATEColumn = new SchemaColumn();
                        oEFFDATEColumn.Name = "EFFDATE";
                        oEFFDATEColumn.CommonID = "EffectiveDate";
                        oEFFDATEColumn.DataType = "T";
                        oEFFDATEColumn.ParentObject = oTable;
                        oEFFDATEColumn.Length = 0;
                        oEFFDATEColumn.UseSearchOrder = 0;
                        oEFFDATEColumn.ShowSearchOrder = 3;
                        oEFFDATEColumn.DefaultValue = "";
                        oEFFDATEColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATEColumn);
                        // EXPDATE column
                        SchemaColumn oEXPDATEColumn = new SchemaColumn();
                        oEXPDATEColumn.Name = "EXPDATE";
                        oEXPDATEColumn.CommonID = "ExpireDate";
                        oEXPDATEColumn.DataType = "T";
                        oEXPDATEColumn.ParentObject = oTable;
                        oEXPDATEColumn.Length = 0;
                        oEXPDATEColumn.UseSearchOrder = 0;
                        oEXPDATEColumn.ShowSearchOrder = 4;
                        oEXPDATEColumn.DefaultValue = "";
                        oEXPDATEColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATEColumn);
                        // Common MODBY column
                        SchemaColumn oCommonMODBYColumn = new SchemaColumn();
                        oCommonMODBYColumn.Name = "MODBY";
                        oCommonMODBYColumn.CommonID = "LastModifiedBy";
                        oCommonMODBYColumn.DataType = "V";
                        oCommonMODBYColumn.ParentObject = oTable;
                        oCommonMODBYColumn.Length = 30;
                        oCommonMODBYColumn.UseSearchOrder = 0;
                        oCommonMODBYColumn.ShowSearchOrder = 0;
                        oCommonMODBYColumn.DefaultValue = "";
                        oCommonMODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oCommonMODBYColumn);
                        // Common MODDTTM column
                        SchemaColumn oCommonMODDTTMColumn = new SchemaColumn();
                        oCommonMODDTTMColumn.Name = "MODDTTM";
                        oCommonMODDTTMColumn.CommonID = "LastModifiedDateTime";
                        oCommonMODDTTMColumn.DataType = "T";
                        oCommonMODDTTMColumn.ParentObject = oTable;
                        oCommonMODDTTMColumn.Length = 0;
                        oCommonMODDTTMColumn.UseSearchOrder = 0;
                        oCommonMODDTTMColumn.ShowSearchOrder = 0;
                        oCommonMODDTTMColumn.DefaultValue = "";
                        oCommonMODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oCommonMODDTTMColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return result;
        }

        #endregion GetSchemaTable

        #region GetTableNameOfChildCollection

        static public string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                #region commonid
                default: return null;
                #endregion commonid
            }
        }

        #endregion GetTableNameOfChildCollection

        #region GetTheSchemaTable (Protected/shadowed)

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        #endregion GetTheSchemaTable (Protected/shadowed)

        #region SetDataValue

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch ((name).ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _serviceContractUOMBaseData.ADDBY)
                            {
                                _serviceContractUOMBaseData.SetDirty("ADDBY");
                                _serviceContractUOMBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _serviceContractUOMBaseData.ADDBY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _serviceContractUOMBaseData.ADDDTTM)
                            {
                                _serviceContractUOMBaseData.SetDirty("ADDDTTM");
                                _serviceContractUOMBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _serviceContractUOMBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "CODE":
                    {
                        if (value is String)
                        {
                            if ((string)value != _serviceContractUOMBaseData.CODE)
                            {
                                _serviceContractUOMBaseData.SetDirty("CODE");
                                IsValid = false;
                                IsLoaded = false;
                                _serviceContractUOMBaseData.CODE = (string)value;
                                NotifyParent();
                                InternalOnPropertyChanged("CODE", _serviceContractUOMBaseData.CODE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "DESCRIPT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _serviceContractUOMBaseData.DESCRIPT)
                            {
                                _serviceContractUOMBaseData.SetDirty("DESCRIPT");
                                _serviceContractUOMBaseData.DESCRIPT = (string)value;
                                InternalOnPropertyChanged("DESCRIPT", _serviceContractUOMBaseData.DESCRIPT);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("DESCRIPT");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("DESCRIPT");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _serviceContractUOMBaseData.EFFDATE)
                            {
                                _serviceContractUOMBaseData.SetDirty("EFFDATE");
                                _serviceContractUOMBaseData.EFFDATE = (DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", _serviceContractUOMBaseData.EFFDATE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("EFFDATE");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("EFFDATE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _serviceContractUOMBaseData.EXPDATE)
                            {
                                _serviceContractUOMBaseData.SetDirty("EXPDATE");
                                _serviceContractUOMBaseData.EXPDATE = (DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", _serviceContractUOMBaseData.EXPDATE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("EXPDATE");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("EXPDATE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _serviceContractUOMBaseData.MODBY)
                            {
                                _serviceContractUOMBaseData.SetDirty("MODBY");
                                _serviceContractUOMBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _serviceContractUOMBaseData.MODBY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _serviceContractUOMBaseData.MODDTTM)
                            {
                                _serviceContractUOMBaseData.SetDirty("MODDTTM");
                                _serviceContractUOMBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _serviceContractUOMBaseData.MODDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _serviceContractUOMBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _serviceContractUOMBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }

                default:
                    {
                        result = base.SetDataValue(name, value);
                        break;
                    }
            }
            return result;
        }

        #endregion SetDataValue

        #region SetDefaultValues

        public override void SetDefaultValues()
        {
            _serviceContractUOMBaseData.ADDBY = NullDefault.StringDefault;
            _serviceContractUOMBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceContractUOMBaseData.CODE = NullDefault.StringDefault;
            _serviceContractUOMBaseData.DESCRIPT = NullDefault.StringDefault;
            _serviceContractUOMBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _serviceContractUOMBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _serviceContractUOMBaseData.MODBY = NullDefault.StringDefault;
            _serviceContractUOMBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion SetDefaultValues

        #endregion Methods and Properties



    }
    #endregion ServiceContractUOMBase
}
