using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;

namespace Welririx.Contract
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceContractRateCollectionBase : ComponentCollection, IServiceContractRateCollectionBase
	{
		#region Constructors
		
		public ServiceContractRateCollectionBase()
		{
			m_sTableName = "SRVCCTRATE";
			KeyColumns.Add(new DBRef (m_sTableName,"RATEKEY"));
			ParentLinkages.Add(new DBParentLinkage("SRVCCTLIKEY", "SRVCCTLIKEY", "SRVCCTLI"));
			this.SetDefaultValues();
		}
		
		public ServiceContractRateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SRVCCTRATE";
			KeyColumns.Add(new DBRef (m_sTableName,"RATEKEY"));
			ParentLinkages.Add(new DBParentLinkage("SRVCCTLIKEY", "SRVCCTLIKEY", "SRVCCTLI"));
			this.SetDefaultValues();
		}

		#endregion

		#region Private Variables

		private ServiceContractRateBase.ServiceContractRateBaseData _serviceContractRateBaseData = new ServiceContractRateBase.ServiceContractRateBaseData();

		#endregion

		#region Public Properties

		protected override string ChildMoniker
		{
	      get {return "Welririx.Contract.ServiceContractRate";}
		}
		
		public virtual int Contract 
		{
			get
			{
				if (CanAutoLoad("SRVCCTKEY"))
				{
					LoadByKey();
				}
				return _serviceContractRateBaseData.SRVCCTKEY;
			}
			set
			{
				if (CanAutoLoad("SRVCCTKEY"))
				{
					LoadByKey();
				}
				bool	bDoValChanged	=	false;

				if (_serviceContractRateBaseData.SRVCCTKEY != value)
				{
					_serviceContractRateBaseData.SetDirty("SRVCCTKEY");
					bDoValChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractRateBaseData.SetNull("SRVCCTKEY");
					_serviceContractRateBaseData.SRVCCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractRateBaseData.SetNotNull("SRVCCTKEY");
					_serviceContractRateBaseData.SRVCCTKEY = value;
				}

				if (bDoValChanged)
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractRateBaseData.SRVCCTKEY);
			}
		}
		
		public virtual int ContractLineItem 
		{
			get
			{
				if (CanAutoLoad("SRVCCTLIKEY"))
				{
					LoadByKey();
				}
				return _serviceContractRateBaseData.SRVCCTLIKEY;
			}
			set
			{
				if (CanAutoLoad("SRVCCTLIKEY"))
				{
					LoadByKey();
				}
				bool	bDoValChanged	=	false;

				if (_serviceContractRateBaseData.SRVCCTLIKEY != value)
				{
					_serviceContractRateBaseData.SetDirty("SRVCCTLIKEY");
					bDoValChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractRateBaseData.SetNull("SRVCCTLIKEY");
					_serviceContractRateBaseData.SRVCCTLIKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractRateBaseData.SetNotNull("SRVCCTLIKEY");
					_serviceContractRateBaseData.SRVCCTLIKEY = value;
				}

				if (bDoValChanged)
					InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractRateBaseData.SRVCCTLIKEY);
			}
		}

		public virtual int ContractorContact 
		{
			get
			{
				if (CanAutoLoad("CONTACT"))
				{
					LoadByKey();
				}
				return _serviceContractRateBaseData.CONTACT;
			}
			set
			{
				if (CanAutoLoad("CONTACT"))
				{
					LoadByKey();
				}
				bool	bDoValChanged	=	false;

				if (_serviceContractRateBaseData.CONTACT != value)
				{
					_serviceContractRateBaseData.SetDirty("CONTACT");
					bDoValChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractRateBaseData.SetNull("CONTACT");
					_serviceContractRateBaseData.CONTACT = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractRateBaseData.SetNotNull("CONTACT");
					_serviceContractRateBaseData.CONTACT = value;
				}

				if (bDoValChanged)
					InternalOnPropertyChanged("CONTACT", _serviceContractRateBaseData.CONTACT);
			}
		}
		
		public virtual int RateKey 
		{
			get
			{
				return _serviceContractRateBaseData.RATEKEY;
			}
			set
			{
				bool	bDoParentNotify	=	false;
				bool	bDoValChanged	=	false;

				if (_serviceContractRateBaseData.RATEKEY != value)
				{
					_serviceContractRateBaseData.SetDirty("RATEKEY");
					bDoValChanged = true;
					IsValid = false;
					IsLoaded = false;
					bDoParentNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractRateBaseData.SetNull("RATEKEY");
					_serviceContractRateBaseData.RATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceContractRateBaseData.SetNotNull("RATEKEY");
					_serviceContractRateBaseData.RATEKEY = value;
				}

				if (bDoParentNotify)
					NotifyParent();
				if (bDoValChanged)
					InternalOnPropertyChanged("RATEKEY", _serviceContractRateBaseData.RATEKEY);
			}
		}
		
		public virtual string UnitOfMeasure 
		{
			get
			{
				if (CanAutoLoad("UOM"))
				{
					LoadByKey();
				}
				return _serviceContractRateBaseData.UOM;
			}
			set
			{
				if (CanAutoLoad("UOM"))
				{
					LoadByKey();
				}
				bool	bDoValChanged	=	false;

				if (_serviceContractRateBaseData.UOM != value)
				{
					_serviceContractRateBaseData.SetDirty("UOM");
					bDoValChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractRateBaseData.SetNull("UOM");
					_serviceContractRateBaseData.UOM = NullDefault.StringDefault;
				}
				else
				{
					_serviceContractRateBaseData.SetNotNull("UOM");
					_serviceContractRateBaseData.UOM = value;
				}

				if (bDoValChanged)
					InternalOnPropertyChanged("UOM", _serviceContractRateBaseData.UOM);
			}
		}
		
		#endregion
			
		public override string SystemLicense
		{
			get
			{
				return "Service Contract";
			}
		}
		#region Public Methods

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _serviceContractRateBaseData;}
		}

		public override Object GetDataValue(string name)
		{
			Object	theData = null;

			switch(name.ToUpper())
			{
				case "CONTACT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theData = _serviceContractRateBaseData.CONTACT;
					break;

				case "RATEKEY":
					theData = _serviceContractRateBaseData.RATEKEY;
					break;
				
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theData = _serviceContractRateBaseData.SRVCCTKEY;
					break;
				
				case "SRVCCTLIKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theData = _serviceContractRateBaseData.SRVCCTLIKEY;
					break;
				
				case "UOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					theData = _serviceContractRateBaseData.UOM;
					break;
				
				default:
					theData = base.GetDataValue(name);
					break;
			}

			return theData;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceContractRateBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceContractRateBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "CONTACT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _serviceContractRateBaseData.CONTACT)
						{
							_serviceContractRateBaseData.SetDirty("CONTACT");
							_serviceContractRateBaseData.CONTACT = (int) value;
							InternalOnPropertyChanged("CONTACT", _serviceContractRateBaseData.CONTACT);
						}
						if(IsEmptyValue(value))
						{
							_serviceContractRateBaseData.SetNull("CONTACT");
						}
						else
						{
							_serviceContractRateBaseData.SetNotNull("CONTACT");
						}
					}
					else
						result = new Result(ResultMessages.SetFailure, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					break;

				case "RATEKEY":
					if (value is int)
					{
						if ((int)value != _serviceContractRateBaseData.RATEKEY)
						{
							_serviceContractRateBaseData.SetDirty("RATEKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceContractRateBaseData.RATEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("RATEKEY", _serviceContractRateBaseData.RATEKEY);
						}
						if(IsEmptyValue(value))
						{
							_serviceContractRateBaseData.SetNull("RATEKEY");
						}
						else
						{
							_serviceContractRateBaseData.SetNotNull("RATEKEY");
						}
					}
					else
						result = new Result(ResultMessages.SetFailure, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					break;
				
				case "SRVCCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _serviceContractRateBaseData.SRVCCTKEY)
						{
							_serviceContractRateBaseData.SetDirty("SRVCCTKEY");
							_serviceContractRateBaseData.SRVCCTKEY = (int) value;
							InternalOnPropertyChanged("SRVCCTKEY", _serviceContractRateBaseData.SRVCCTKEY);
						}
						if(IsEmptyValue(value))
						{
							_serviceContractRateBaseData.SetNull("SRVCCTKEY");
						}
						else
						{
							_serviceContractRateBaseData.SetNotNull("SRVCCTKEY");
						}
					}
					else
						result = new Result(ResultMessages.SetFailure, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					break;
				
				case "SRVCCTLIKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _serviceContractRateBaseData.SRVCCTLIKEY)
						{
							_serviceContractRateBaseData.SetDirty("SRVCCTLIKEY");
							_serviceContractRateBaseData.SRVCCTLIKEY = (int) value;
							InternalOnPropertyChanged("SRVCCTLIKEY", _serviceContractRateBaseData.SRVCCTLIKEY);
						}
						if(IsEmptyValue(value))
						{
							_serviceContractRateBaseData.SetNull("SRVCCTLIKEY");
						}
						else
						{
							_serviceContractRateBaseData.SetNotNull("SRVCCTLIKEY");
						}
					}
					else
						result = new Result(ResultMessages.SetFailure, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					break;
				
				case "UOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _serviceContractRateBaseData.UOM)
						{
							_serviceContractRateBaseData.SetDirty("UOM");
							_serviceContractRateBaseData.UOM = (string) value;
							InternalOnPropertyChanged("UOM", _serviceContractRateBaseData.UOM);
						}
						if(IsEmptyValue(value))
						{
							_serviceContractRateBaseData.SetNull("UOM");
						}
						else
						{
							_serviceContractRateBaseData.SetNotNull("UOM");
						}
					}
					else
						result = new Result(ResultMessages.SetFailure, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					break;
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_serviceContractRateBaseData.ADDBY = NullDefault.StringDefault;
			_serviceContractRateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceContractRateBaseData.CONTACT = NullDefault.IntDefault;
			_serviceContractRateBaseData.COSTMAX = NullDefault.DecimalDefault;
			_serviceContractRateBaseData.COSTMIN = NullDefault.DecimalDefault;
			_serviceContractRateBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_serviceContractRateBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceContractRateBaseData.MODBY = NullDefault.StringDefault;
			_serviceContractRateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceContractRateBaseData.QTYHILIMIT = NullDefault.DoubleDefault;
			_serviceContractRateBaseData.QTYLOLIMIT = NullDefault.DoubleDefault;
			_serviceContractRateBaseData.RATE = NullDefault.DecimalDefault;
			_serviceContractRateBaseData.RATEKEY = NullDefault.IntDefault;
			_serviceContractRateBaseData.SRVCCTKEY = NullDefault.IntDefault;
			_serviceContractRateBaseData.SRVCCTLIKEY = NullDefault.IntDefault;
			_serviceContractRateBaseData.UOM = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
