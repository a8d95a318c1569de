using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Format;
using Welririx.Core.Attributes;

using Welririx.Contract;
using Welririx.WorkManagement;

namespace Welririx.Contract
{
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceContractLineItemBase : Component, IServiceContractLineItemBase
	{
		protected static SchemaTable m_SchemaTable;

		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceContractLineItemBaseData : ComponentData<ServiceContractLineItemBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string ITEMDESC;
			public decimal MAXRATE;
			public decimal MINRATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string REF;
			public string SECTION;
			public int SRVCCTKEY;
			public int SRVCCTLIKEY;
			public string SUBSECTION;
			public string VARRATE;

			public ServiceContractLineItemBaseData() : base(15){}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "EFFDATE":
						index = 2;
						break;
					case "EXPDATE":
						index = 3;
						break;
					case "ITEMDESC":
						index = 4;
						break;
					case "MAXRATE":
						index = 5;
						break;
					case "MINRATE":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "REF":
						index = 9;
						break;
					case "SECTION":
						index = 10;
						break;
					case "SRVCCTKEY":
						index = 11;
						break;
					case "SRVCCTLIKEY":
						index = 12;
						break;
					case "SUBSECTION":
						index = 13;
						break;
					case "VARRATE":
						index = 14;
						break;
				}

				return index;
			}

			protected override void Copy(ServiceContractLineItemBaseData from, ServiceContractLineItemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ITEMDESC = from.ITEMDESC;
				to.MAXRATE = from.MAXRATE;
				to.MINRATE = from.MINRATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REF = from.REF;
				to.SECTION = from.SECTION;
				to.SRVCCTKEY = from.SRVCCTKEY;
				to.SRVCCTLIKEY = from.SRVCCTLIKEY;
				to.SUBSECTION = from.SUBSECTION;
				to.VARRATE = from.VARRATE;
			}
		}

		private ServiceContractLineItemBaseData _serviceContractLineItemBaseData = new ServiceContractLineItemBaseData();

		public ServiceContractLineItemBase()
		{
			m_sTableName = "SRVCCTLI";

			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTLIKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REF"));
			IDColumns.Add(new DBRef(m_sTableName, "SECTION"));
			IDColumns.Add(new DBRef(m_sTableName, "SUBSECTION"));
			
			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			
			SetDefaultValues();
		}

		public ServiceContractLineItemBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SRVCCTLI";

			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTLIKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REF"));
			IDColumns.Add(new DBRef(m_sTableName, "SECTION"));
			IDColumns.Add(new DBRef(m_sTableName, "SUBSECTION"));
			
			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			
			SetDefaultValues();
		}

		public virtual IServiceContract Contract
		{
			get
			{
				if (CanAutoLoad("SRVCCTKEY"))
					LoadByKey();

				Result result = null;
				IComponent child = null;
				
				if(_serviceContractLineItemBaseData.SRVCCTKEY == NullDefault.IntDefault)
				{
					_serviceContractLineItemBaseData.SRVCCTKEY = 1;
					_serviceContractLineItemBaseData.SetNotNull("SRVCCTKEY");
				}

				result = GetChild("Welririx.Contract.ServiceContract", "Contract", ref child, true);
				if (result[0].Code == 30L)
					((IServiceContractBase)(IServiceContract)child).ContractKey = _serviceContractLineItemBaseData.SRVCCTKEY;
				else if (child != null)
				{
					_serviceContractLineItemBaseData.SRVCCTKEY = ((IServiceContractBase)(IServiceContract)child).ContractKey;					
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractLineItemBaseData.SRVCCTKEY);
				}

				return (IServiceContract)child;
			}
			set
			{
				if (CanAutoLoad("SRVCCTKEY"))
					LoadByKey();

				bool bChanged = false;
				if ((value == null && _serviceContractLineItemBaseData.SRVCCTKEY != NullDefault.IntDefault) || (value != null && _serviceContractLineItemBaseData.SRVCCTKEY != value.ContractKey))
				{
					_serviceContractLineItemBaseData.SetDirty("SRVCCTKEY");
					bChanged = true;

					IsValid = false;
					if(IsEmptyValue(value))
						ContractLineItemKey = NullDefault.IntDefault;
				}
				if (value == null || value.ContractKey == 0)
				{
					RemoveChild("Welririx.Contract.ServiceContract", "Contract");
					_serviceContractLineItemBaseData.SRVCCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Contract.ServiceContract", "Contract", value);
					_serviceContractLineItemBaseData.SRVCCTKEY = value.ContractKey;
				}

				_serviceContractLineItemBaseData.SetNotNull("SRVCCTKEY");

				if (bChanged)
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractLineItemBaseData.SRVCCTKEY);
			}
		}

		public virtual int ContractLineItemKey
		{
			get { return _serviceContractLineItemBaseData.SRVCCTLIKEY; }
			set
			{
				bool bParentNotif = false;
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.SRVCCTLIKEY != value)
				{
					_serviceContractLineItemBaseData.SetDirty("SRVCCTLIKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;
					bParentNotif = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("SRVCCTLIKEY");
					_serviceContractLineItemBaseData.SRVCCTLIKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("SRVCCTLIKEY");
					_serviceContractLineItemBaseData.SRVCCTLIKEY = value;

				}

				if(bParentNotif)
					NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractLineItemBaseData.SRVCCTLIKEY);
			}
		}

		public virtual string Description
		{
			get 
			{
				if (CanAutoLoad("ITEMDESC"))
					LoadByKey();
				return _serviceContractLineItemBaseData.ITEMDESC; 
			}
			set
			{
				
				if (CanAutoLoad("ITEMDESC"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.ITEMDESC != value)
				{
					_serviceContractLineItemBaseData.SetDirty("ITEMDESC");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("ITEMDESC");
					_serviceContractLineItemBaseData.ITEMDESC = NullDefault.StringDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("ITEMDESC");
					_serviceContractLineItemBaseData.ITEMDESC = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("ITEMDESC", _serviceContractLineItemBaseData.ITEMDESC);
			}
			
		}

		public virtual System.DateTime EffectiveDate
		{
			get 
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _serviceContractLineItemBaseData.EFFDATE; 
			}
			set
			{
				
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.EFFDATE != value)
				{
					_serviceContractLineItemBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("EFFDATE");
					_serviceContractLineItemBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("EFFDATE");
					_serviceContractLineItemBaseData.EFFDATE = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("EFFDATE", _serviceContractLineItemBaseData.EFFDATE);
			}
			
		}

		public virtual System.DateTime ExpireDate
		{
			get 
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _serviceContractLineItemBaseData.EXPDATE; 
			}
			set
			{
				
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.EXPDATE != value)
				{
					_serviceContractLineItemBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("EXPDATE");
					_serviceContractLineItemBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("EXPDATE");
					_serviceContractLineItemBaseData.EXPDATE = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("EXPDATE", _serviceContractLineItemBaseData.EXPDATE);
			}
			
		}

		public virtual IGroupProjectContractorCostCollection GroupProjectContractorCosts
		{
			get
			{
				IComponent collection = null;
				Result result = GetChild("Welririx.WorkManagement.GroupProjectContractorCostCollection", "GroupProjectContractorCosts", ref collection);

				if (result[0].Code == 30L)
					((IGroupProjectContractorCostCollectionBase)(IGroupProjectContractorCostCollection)collection).ContractLineItem = _serviceContractLineItemBaseData.SRVCCTLIKEY;

				return (IGroupProjectContractorCostCollection)collection;
			}
		}

		public virtual bool IsVariableRate
		{
			get 
			{
				if (CanAutoLoad("VARRATE"))
					LoadByKey();
				return _serviceContractLineItemBaseData.VARRATE == "Y"; 
			}
			set
			{
				
				if (CanAutoLoad("VARRATE"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.VARRATE != (value ? "Y" : "N"))
				{
					_serviceContractLineItemBaseData.SetDirty("VARRATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("VARRATE");
					_serviceContractLineItemBaseData.VARRATE = "N";
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("VARRATE");
					_serviceContractLineItemBaseData.VARRATE = value ? "Y" : "N";

				}

				if (bChanged)
					InternalOnPropertyChanged("VARRATE", _serviceContractLineItemBaseData.VARRATE);
			}
			
		}

		public virtual decimal MaximumRate
		{
			get 
			{
				if (CanAutoLoad("MAXRATE"))
					LoadByKey();
				return _serviceContractLineItemBaseData.MAXRATE; 
			}
			set
			{
				
				if (CanAutoLoad("MAXRATE"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.MAXRATE != value)
				{
					_serviceContractLineItemBaseData.SetDirty("MAXRATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("MAXRATE");
					_serviceContractLineItemBaseData.MAXRATE = NullDefault.DecimalDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("MAXRATE");
					_serviceContractLineItemBaseData.MAXRATE = System.Math.Round(value, 4);

				}

				if (bChanged)
					InternalOnPropertyChanged("MAXRATE", _serviceContractLineItemBaseData.MAXRATE);
			}
			
		}

		public virtual decimal MinimumRate
		{
			get 
			{
				if (CanAutoLoad("MINRATE"))
					LoadByKey();
				return _serviceContractLineItemBaseData.MINRATE; 
			}
			set
			{
				
				if (CanAutoLoad("MINRATE"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.MINRATE != value)
				{
					_serviceContractLineItemBaseData.SetDirty("MINRATE");
					bChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("MINRATE");
					_serviceContractLineItemBaseData.MINRATE = NullDefault.DecimalDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("MINRATE");
					_serviceContractLineItemBaseData.MINRATE = System.Math.Round(value, 4);

				}

				if (bChanged)
					InternalOnPropertyChanged("MINRATE", _serviceContractLineItemBaseData.MINRATE);
			}
			
		}

		public virtual string Reference
		{
			get 
			{
				if (CanAutoLoad("REF"))
					LoadByKey();
				return _serviceContractLineItemBaseData.REF; 
			}
			set
			{
				
				if (CanAutoLoad("REF"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.REF != value)
				{
					_serviceContractLineItemBaseData.SetDirty("REF");
					bChanged = true;

					IsValid = false;
					if(IsEmptyValue(value))
						ContractLineItemKey = NullDefault.IntDefault;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("REF");
					_serviceContractLineItemBaseData.REF = NullDefault.StringDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("REF");
					_serviceContractLineItemBaseData.REF = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("REF", _serviceContractLineItemBaseData.REF);
			}
			
		}

		public virtual string Section
		{
			get 
			{
				if (CanAutoLoad("SECTION"))
					LoadByKey();
				return _serviceContractLineItemBaseData.SECTION; 
			}
			set
			{
				
				if (CanAutoLoad("SECTION"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.SECTION != value)
				{
					_serviceContractLineItemBaseData.SetDirty("SECTION");
					bChanged = true;

					IsValid = false;
					if(IsEmptyValue(value))
						ContractLineItemKey = NullDefault.IntDefault;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("SECTION");
					_serviceContractLineItemBaseData.SECTION = NullDefault.StringDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("SECTION");
					_serviceContractLineItemBaseData.SECTION = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("SECTION", _serviceContractLineItemBaseData.SECTION);
			}
			
		}

		public virtual IServiceContractRateCollection ServicesRates
		{
			get
			{
				IComponent collection = null;
				Result result = GetChild("Welririx.Contract.ServiceContractRateCollection", "ServicesRates", ref collection);

				if (result[0].Code == 30L)
					((IServiceContractRateCollectionBase)(IServiceContractRateCollection)collection).ContractLineItem = _serviceContractLineItemBaseData.SRVCCTLIKEY;

				return (IServiceContractRateCollection)collection;
			}
		}

		public virtual string Subsection
		{
			get 
			{
				if (CanAutoLoad("SUBSECTION"))
					LoadByKey();
				return _serviceContractLineItemBaseData.SUBSECTION; 
			}
			set
			{
				
				if (CanAutoLoad("SUBSECTION"))
					LoadByKey();
				bool bChanged = false;
				if(_serviceContractLineItemBaseData.SUBSECTION != value)
				{
					_serviceContractLineItemBaseData.SetDirty("SUBSECTION");
					bChanged = true;

					IsValid = false;
					if(IsEmptyValue(value))
						ContractLineItemKey = NullDefault.IntDefault;
				}
				
				if (IsEmptyValue(value))
				{
					_serviceContractLineItemBaseData.SetNull("SUBSECTION");
					_serviceContractLineItemBaseData.SUBSECTION = NullDefault.StringDefault;
				}
				else
				{
					_serviceContractLineItemBaseData.SetNotNull("SUBSECTION");
					_serviceContractLineItemBaseData.SUBSECTION = value;

				}

				if (bChanged)
					InternalOnPropertyChanged("SUBSECTION", _serviceContractLineItemBaseData.SUBSECTION);
			}
			
		}

		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
					return false;

				if (EffectiveDate != NullDefault.DateTimeDefault)
					return EffectiveDate.Date <= DateTime.Now.Date;

				return true;
			}
		}

		public override string SystemLicense 
		{ 
			get { 	return "Service Contract"; } 
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore { get { return _serviceContractLineItemBaseData; } }

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			Result oResult = Result.Success;

			result = base.CheckAllRequired();

			if (this.IsNull("SRVCCTLIKEY") && this.ComponentStatus != ComponentProcessStatus.Pending)
				result = result.Add(new Result(2042003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ContractLineItemKey", "ServiceContractLineItem")));		if (this.IsNull("SECTION"))
				result = result.Add(new Result(2042000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "Section", "ServiceContractLineItem")));
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result oResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (Contract != null)
			{
				oResult = Contract.CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					result = result.Add(new Result(2042002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Contract")));
					result = result.Add(oResult);
				}
				else if (IsDirty("SRVCCTKEY") && !Contract.IsEffective && Contract.IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Contract")));
				else
					Contract = Contract;
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.ADDDTTM;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.EXPDATE;
					break;
				case "ITEMDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.ITEMDESC;
					break;
				case "MAXRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.MAXRATE;
					break;
				case "MINRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.MINRATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.MODDTTM;
					break;
				case "REF":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.REF;
					break;
				case "SECTION":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.SECTION;
					break;
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.SRVCCTKEY;
					break;
				case "SRVCCTLIKEY":
					value = _serviceContractLineItemBaseData.SRVCCTLIKEY;
					break;
				case "SUBSECTION":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.SUBSECTION;
					break;
				case "VARRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _serviceContractLineItemBaseData.VARRATE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_CTRACTLI_CTRACTKEY1"))
			{
				CRelation relation = new CRelation();

				relation.Name = "FK_CTRACTLI_CTRACTKEY";
				relation.FromProdFamAndTable = "Contract.SRVCCTLI";
				relation.FromKey = "SRVCCTKEY";
				relation.ToProdFamAndTable = "Contract.SRVCCONTRACT";
				relation.ToKey = "SRVCCTKEY";
				relation.CommonID = "ContractLineItems";

				oFKRelationships.Add("FK_CTRACTLI_CTRACTKEY1", relation);
			}

			return result;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			oTable = null;

			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
				if(m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "SRVCCTLI";
					oTable.Owner = "Contract";
					oTable.CommonID = "ServiceContractLineItem";
					oTable.ProductFamily = "Contract";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Contract.ServiceContractLineItem";
					oTable.TableType = TableType.Standard;

					SchemaColumn scADDBY = new SchemaColumn();
					scADDBY.Name = "ADDBY";
					scADDBY.CommonID = "AddedBy";
					scADDBY.DataType = "V";
					scADDBY.ParentObject = oTable;
					scADDBY.Length = 30;
					scADDBY.UseSearchOrder = 0;
					scADDBY.ShowSearchOrder = 0;
					scADDBY.DefaultValue = "";
					scADDBY.HasCheckConstraint = false;

					oTable.Columns.Add("ADDBY", scADDBY);

					SchemaColumn scADDDTTM = new SchemaColumn();
					scADDDTTM.Name = "ADDDTTM";
					scADDDTTM.CommonID = "AddedDateTime";
					scADDDTTM.DataType = "T";
					scADDDTTM.ParentObject = oTable;
					scADDDTTM.Length = 0;
					scADDDTTM.UseSearchOrder = 0;
					scADDDTTM.ShowSearchOrder = 0;
					scADDDTTM.DefaultValue = "GETDATE()";
					scADDDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("ADDDTTM", scADDDTTM);

					SchemaColumn scSRVCCTKEY = new SchemaColumn();
					scSRVCCTKEY.Name = "SRVCCTKEY";
					scSRVCCTKEY.CommonID = "Contract";
					scSRVCCTKEY.DataType = "I";
					scSRVCCTKEY.ParentObject = oTable;
					scSRVCCTKEY.Length = 0;
					scSRVCCTKEY.UseSearchOrder = 0;
					scSRVCCTKEY.ShowSearchOrder = 0;
					scSRVCCTKEY.DefaultValue = "1";
					scSRVCCTKEY.HasCheckConstraint = false;
					scSRVCCTKEY.FKey = "Contract.SRVCCONTRACT";
					scSRVCCTKEY.FKeyAsCommonID = "Contract.ServiceContract";
					scSRVCCTKEY.FKeyColName = "SRVCCTKEY";
					scSRVCCTKEY.Key = "UNIQUE";

					oTable.UniqueConstraintColl.Add("Contract");

					oTable.Columns.Add("SRVCCTKEY", scSRVCCTKEY);

					SchemaColumn scSRVCCTLIKEY = new SchemaColumn();
					scSRVCCTLIKEY.Name = "SRVCCTLIKEY";
					scSRVCCTLIKEY.CommonID = "ContractLineItemKey";
					scSRVCCTLIKEY.DataType = "I";
					scSRVCCTLIKEY.ParentObject = oTable;
					scSRVCCTLIKEY.Length = 0;
					scSRVCCTLIKEY.UseSearchOrder = 0;
					scSRVCCTLIKEY.ShowSearchOrder = 0;
					scSRVCCTLIKEY.DefaultValue = "";
					scSRVCCTLIKEY.HasCheckConstraint = false;
					scSRVCCTLIKEY.Key = "PRIMARY";
					scSRVCCTLIKEY.RefTable = "ZEQ_SRVCCTLI";

					oTable.PrimaryKeyColl.Add("SRVCCTLIKEY");

					oTable.Columns.Add("SRVCCTLIKEY", scSRVCCTLIKEY);

					SchemaColumn scITEMDESC = new SchemaColumn();
					scITEMDESC.Name = "ITEMDESC";
					scITEMDESC.CommonID = "Description";
					scITEMDESC.DataType = "V";
					scITEMDESC.ParentObject = oTable;
					scITEMDESC.Length = 300;
					scITEMDESC.UseSearchOrder = 0;
					scITEMDESC.ShowSearchOrder = 0;
					scITEMDESC.DefaultValue = "";
					scITEMDESC.HasCheckConstraint = false;

					oTable.Columns.Add("ITEMDESC", scITEMDESC);

					SchemaColumn scEFFDATE = new SchemaColumn();
					scEFFDATE.Name = "EFFDATE";
					scEFFDATE.CommonID = "EffectiveDate";
					scEFFDATE.DataType = "T";
					scEFFDATE.ParentObject = oTable;
					scEFFDATE.Length = 0;
					scEFFDATE.UseSearchOrder = 0;
					scEFFDATE.ShowSearchOrder = 0;
					scEFFDATE.DefaultValue = "";
					scEFFDATE.HasCheckConstraint = false;

					oTable.Columns.Add("EFFDATE", scEFFDATE);

					SchemaColumn scEXPDATE = new SchemaColumn();
					scEXPDATE.Name = "EXPDATE";
					scEXPDATE.CommonID = "ExpireDate";
					scEXPDATE.DataType = "T";
					scEXPDATE.ParentObject = oTable;
					scEXPDATE.Length = 0;
					scEXPDATE.UseSearchOrder = 0;
					scEXPDATE.ShowSearchOrder = 0;
					scEXPDATE.DefaultValue = "";
					scEXPDATE.HasCheckConstraint = false;

					oTable.Columns.Add("EXPDATE", scEXPDATE);

					SchemaColumn scVARRATE = new SchemaColumn();
					scVARRATE.Name = "VARRATE";
					scVARRATE.CommonID = "IsVariableRate";
					scVARRATE.DataType = "V";
					scVARRATE.ParentObject = oTable;
					scVARRATE.Length = 1;
					scVARRATE.UseSearchOrder = 0;
					scVARRATE.ShowSearchOrder = 0;
					scVARRATE.DefaultValue = "";
					scVARRATE.HasCheckConstraint = true;

					oTable.Columns.Add("VARRATE", scVARRATE);

					SchemaColumn scMODBY = new SchemaColumn();
					scMODBY.Name = "MODBY";
					scMODBY.CommonID = "LastModifiedBy";
					scMODBY.DataType = "V";
					scMODBY.ParentObject = oTable;
					scMODBY.Length = 30;
					scMODBY.UseSearchOrder = 0;
					scMODBY.ShowSearchOrder = 0;
					scMODBY.DefaultValue = "";
					scMODBY.HasCheckConstraint = false;

					oTable.Columns.Add("MODBY", scMODBY);

					SchemaColumn scMODDTTM = new SchemaColumn();
					scMODDTTM.Name = "MODDTTM";
					scMODDTTM.CommonID = "LastModifiedDateTime";
					scMODDTTM.DataType = "T";
					scMODDTTM.ParentObject = oTable;
					scMODDTTM.Length = 0;
					scMODDTTM.UseSearchOrder = 0;
					scMODDTTM.ShowSearchOrder = 0;
					scMODDTTM.DefaultValue = "";
					scMODDTTM.HasCheckConstraint = false;

					oTable.Columns.Add("MODDTTM", scMODDTTM);

					SchemaColumn scMAXRATE = new SchemaColumn();
					scMAXRATE.Name = "MAXRATE";
					scMAXRATE.CommonID = "MaximumRate";
					scMAXRATE.DataType = "C";
					scMAXRATE.ParentObject = oTable;
					scMAXRATE.Length = 0;
					scMAXRATE.UseSearchOrder = 0;
					scMAXRATE.ShowSearchOrder = 0;
					scMAXRATE.DefaultValue = "";
					scMAXRATE.HasCheckConstraint = false;

					oTable.Columns.Add("MAXRATE", scMAXRATE);

					SchemaColumn scMINRATE = new SchemaColumn();
					scMINRATE.Name = "MINRATE";
					scMINRATE.CommonID = "MinimumRate";
					scMINRATE.DataType = "C";
					scMINRATE.ParentObject = oTable;
					scMINRATE.Length = 0;
					scMINRATE.UseSearchOrder = 0;
					scMINRATE.ShowSearchOrder = 0;
					scMINRATE.DefaultValue = "";
					scMINRATE.HasCheckConstraint = false;

					oTable.Columns.Add("MINRATE", scMINRATE);

					SchemaColumn scREF = new SchemaColumn();
					scREF.Name = "REF";
					scREF.CommonID = "Reference";
					scREF.DataType = "V";
					scREF.ParentObject = oTable;
					scREF.Length = 10;
					scREF.UseSearchOrder = 0;
					scREF.ShowSearchOrder = 0;
					scREF.DefaultValue = "";
					scREF.HasCheckConstraint = false;
					scREF.Key = "UNIQUE";

					oTable.UniqueConstraintColl.Add("Reference");

					oTable.Columns.Add("REF", scREF);

					SchemaColumn scSECTION = new SchemaColumn();
					scSECTION.Name = "SECTION";
					scSECTION.CommonID = "Section";
					scSECTION.DataType = "V";
					scSECTION.ParentObject = oTable;
					scSECTION.Length = 10;
					scSECTION.UseSearchOrder = 0;
					scSECTION.ShowSearchOrder = 0;
					scSECTION.DefaultValue = "";
					scSECTION.HasCheckConstraint = false;
					scSECTION.Key = "UNIQUE";

					oTable.UniqueConstraintColl.Add("Section");

					oTable.Columns.Add("SECTION", scSECTION);

					SchemaColumn scSUBSECTION = new SchemaColumn();
					scSUBSECTION.Name = "SUBSECTION";
					scSUBSECTION.CommonID = "Subsection";
					scSUBSECTION.DataType = "V";
					scSUBSECTION.ParentObject = oTable;
					scSUBSECTION.Length = 10;
					scSUBSECTION.UseSearchOrder = 0;
					scSUBSECTION.ShowSearchOrder = 0;
					scSUBSECTION.DefaultValue = "";
					scSUBSECTION.HasCheckConstraint = false;
					scSUBSECTION.Key = "UNIQUE";

					oTable.UniqueConstraintColl.Add("Subsection");

					oTable.Columns.Add("SUBSECTION", scSUBSECTION);

						m_SchemaTable = oTable;
					}
					}
				}

			oTable = m_SchemaTable;

			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("GroupProjectContractorCosts") == 0)
				return "WorkManagement.GroupProjectContractorCost";

			if(sFKCommonID.CompareTo("ServicesRates") == 0)
				return "Contract.ServiceContractRate";

			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.ADDBY)
						{
							_serviceContractLineItemBaseData.SetDirty("ADDBY");
							_serviceContractLineItemBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _serviceContractLineItemBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("ADDBY");
						else		
							_serviceContractLineItemBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceContractLineItemBaseData.ADDDTTM)
						{
							_serviceContractLineItemBaseData.SetDirty("ADDDTTM");
							_serviceContractLineItemBaseData.ADDDTTM = (System.DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _serviceContractLineItemBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("ADDDTTM");
						else		
							_serviceContractLineItemBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceContractLineItemBaseData.EFFDATE)
						{
							_serviceContractLineItemBaseData.SetDirty("EFFDATE");
							_serviceContractLineItemBaseData.EFFDATE = (System.DateTime)value;

							InternalOnPropertyChanged("EFFDATE", _serviceContractLineItemBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("EFFDATE");
						else		
							_serviceContractLineItemBaseData.SetNotNull("EFFDATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceContractLineItemBaseData.EXPDATE)
						{
							_serviceContractLineItemBaseData.SetDirty("EXPDATE");
							_serviceContractLineItemBaseData.EXPDATE = (System.DateTime)value;

							InternalOnPropertyChanged("EXPDATE", _serviceContractLineItemBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("EXPDATE");
						else		
							_serviceContractLineItemBaseData.SetNotNull("EXPDATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "ITEMDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.ITEMDESC)
						{
							_serviceContractLineItemBaseData.SetDirty("ITEMDESC");
							_serviceContractLineItemBaseData.ITEMDESC = (string)value;

							InternalOnPropertyChanged("ITEMDESC", _serviceContractLineItemBaseData.ITEMDESC);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("ITEMDESC");
						else		
							_serviceContractLineItemBaseData.SetNotNull("ITEMDESC");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MAXRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != System.Math.Round(_serviceContractLineItemBaseData.MAXRATE, 4))
						{
							_serviceContractLineItemBaseData.SetDirty("MAXRATE");
							_serviceContractLineItemBaseData.MAXRATE = System.Math.Round((decimal)value, 4);

							InternalOnPropertyChanged("MAXRATE", _serviceContractLineItemBaseData.MAXRATE);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("MAXRATE");
						else		
							_serviceContractLineItemBaseData.SetNotNull("MAXRATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "MINRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != System.Math.Round(_serviceContractLineItemBaseData.MINRATE, 4))
						{
							_serviceContractLineItemBaseData.SetDirty("MINRATE");
							_serviceContractLineItemBaseData.MINRATE = System.Math.Round((decimal)value, 4);

							InternalOnPropertyChanged("MINRATE", _serviceContractLineItemBaseData.MINRATE);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("MINRATE");
						else		
							_serviceContractLineItemBaseData.SetNotNull("MINRATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.MODBY)
						{
							_serviceContractLineItemBaseData.SetDirty("MODBY");
							_serviceContractLineItemBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _serviceContractLineItemBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("MODBY");
						else		
							_serviceContractLineItemBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceContractLineItemBaseData.MODDTTM)
						{
							_serviceContractLineItemBaseData.SetDirty("MODDTTM");
							_serviceContractLineItemBaseData.MODDTTM = (System.DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _serviceContractLineItemBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("MODDTTM");
						else		
							_serviceContractLineItemBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "REF":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.REF)
						{
							_serviceContractLineItemBaseData.SetDirty("REF");
							IsValid = false;
							_serviceContractLineItemBaseData.REF = (string)value;

							InternalOnPropertyChanged("REF", _serviceContractLineItemBaseData.REF);

							if(IsEmptyValue(value))
								this.SetDataValue("SRVCCTLIKEY",NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("REF");
						else		
							_serviceContractLineItemBaseData.SetNotNull("REF");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SECTION":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.SECTION)
						{
							_serviceContractLineItemBaseData.SetDirty("SECTION");
							IsValid = false;
							_serviceContractLineItemBaseData.SECTION = (string)value;

							InternalOnPropertyChanged("SECTION", _serviceContractLineItemBaseData.SECTION);

							if(IsEmptyValue(value))
								this.SetDataValue("SRVCCTLIKEY",NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("SECTION");
						else		
							_serviceContractLineItemBaseData.SetNotNull("SECTION");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _serviceContractLineItemBaseData.SRVCCTKEY)
						{
							_serviceContractLineItemBaseData.SetDirty("SRVCCTKEY");
							IsValid = false;
							_serviceContractLineItemBaseData.SRVCCTKEY = (int)value;

							InternalOnPropertyChanged("SRVCCTKEY", _serviceContractLineItemBaseData.SRVCCTKEY);

							if(IsEmptyValue(value))
								this.SetDataValue("SRVCCTLIKEY",NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("SRVCCTKEY");
						else		
							_serviceContractLineItemBaseData.SetNotNull("SRVCCTKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SRVCCTLIKEY":
					if (value is int)
					{
						if ((int)value != _serviceContractLineItemBaseData.SRVCCTLIKEY)
						{
							_serviceContractLineItemBaseData.SetDirty("SRVCCTLIKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceContractLineItemBaseData.SRVCCTLIKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractLineItemBaseData.SRVCCTLIKEY);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("SRVCCTLIKEY");
						else		
							_serviceContractLineItemBaseData.SetNotNull("SRVCCTLIKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SUBSECTION":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.SUBSECTION)
						{
							_serviceContractLineItemBaseData.SetDirty("SUBSECTION");
							IsValid = false;
							_serviceContractLineItemBaseData.SUBSECTION = (string)value;

							InternalOnPropertyChanged("SUBSECTION", _serviceContractLineItemBaseData.SUBSECTION);

							if(IsEmptyValue(value))
								this.SetDataValue("SRVCCTLIKEY",NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("SUBSECTION");
						else		
							_serviceContractLineItemBaseData.SetNotNull("SUBSECTION");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "VARRATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractLineItemBaseData.VARRATE)
						{
							_serviceContractLineItemBaseData.SetDirty("VARRATE");
							_serviceContractLineItemBaseData.VARRATE = (string)value;

							InternalOnPropertyChanged("VARRATE", _serviceContractLineItemBaseData.VARRATE);
						}
						if(IsEmptyValue(value))
							_serviceContractLineItemBaseData.SetNull("VARRATE");
						else		
							_serviceContractLineItemBaseData.SetNotNull("VARRATE");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_serviceContractLineItemBaseData.ADDBY = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.ITEMDESC = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.MAXRATE = NullDefault.DecimalDefault;
			_serviceContractLineItemBaseData.MINRATE = NullDefault.DecimalDefault;
			_serviceContractLineItemBaseData.MODBY = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceContractLineItemBaseData.REF = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.SECTION = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.SRVCCTKEY = NullDefault.IntDefault;
			_serviceContractLineItemBaseData.SRVCCTLIKEY = NullDefault.IntDefault;
			_serviceContractLineItemBaseData.SUBSECTION = NullDefault.StringDefault;
			_serviceContractLineItemBaseData.VARRATE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		static private object m_SchemaTableSync = new object();
	}
}
