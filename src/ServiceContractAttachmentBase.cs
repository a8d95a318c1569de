using System;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

namespace Welririx.Contract 
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceContractAttachmentBase : AttachmentLink, IServiceContractAttachmentBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ServiceContractAttachmentBaseData _serviceContractAttachmentBaseData = new ServiceContractAttachmentBaseData();

		#region Public Properties

		public virtual IAttachment Attachment
		{
			get
			{
				Result result = null;
				IComponent _fkComponent = null;

				// 'Explicitly Initiated default for FK Column AttachmentKey
				if (_serviceContractAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_serviceContractAttachmentBaseData.ATTCHMTKEY = 1;
					_serviceContractAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				result = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref _fkComponent, true);

				if (result[0].Code == 30)
					((IAttachmentBase)_fkComponent).AttachmentKey = _serviceContractAttachmentBaseData.ATTCHMTKEY;
				else if ( _fkComponent != null )
				{
					_serviceContractAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)_fkComponent).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _serviceContractAttachmentBaseData.ATTCHMTKEY);
				}

				return ((IAttachment)_fkComponent);
			}

			set
			{
				bool notify = false;
				bool onPropChanged = false;

				if ((value == null && _serviceContractAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) || (value != null && _serviceContractAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))
				{
					_serviceContractAttachmentBaseData.SetDirty("ATTCHMTKEY");
					onPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}

				// Null Default for FK Property "AttachmentKey"
				if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_serviceContractAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					_serviceContractAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}


				_serviceContractAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (notify)
					NotifyParent();

				if (onPropChanged)
					InternalOnPropertyChanged("ATTCHMTKEY", _serviceContractAttachmentBaseData.ATTCHMTKEY);
			}
		}
		public virtual IServiceContract Contract
		{
			get
			{
				Result result = null;
				IComponent _fkComponent = null;

				// 'Explicitly Initiated default for FK Column ContractKey
				if (_serviceContractAttachmentBaseData.SRVCCTKEY == NullDefault.IntDefault)
				{
					_serviceContractAttachmentBaseData.SRVCCTKEY = 1;
					_serviceContractAttachmentBaseData.SetNotNull("SRVCCTKEY");
				}

				result = GetChild("Welririx.Contract.ServiceContract", "Contract", ref _fkComponent, true);

				if (result[0].Code == 30)
					((IServiceContractBase)_fkComponent).ContractKey = _serviceContractAttachmentBaseData.SRVCCTKEY;
				else if ( _fkComponent != null )
				{
					_serviceContractAttachmentBaseData.SRVCCTKEY = ((IServiceContractBase)_fkComponent).ContractKey;
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractAttachmentBaseData.SRVCCTKEY);
				}

				return ((IServiceContract)_fkComponent);
			}

			set
			{
				bool notify = false;
				bool onPropChanged = false;

				if ((value == null && _serviceContractAttachmentBaseData.SRVCCTKEY != NullDefault.IntDefault) || (value != null && _serviceContractAttachmentBaseData.SRVCCTKEY != ((IServiceContractBase)value).ContractKey))
				{
					_serviceContractAttachmentBaseData.SetDirty("SRVCCTKEY");
					onPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}

				// Null Default for FK Property "ContractKey"
				if (value == null || ((IServiceContractBase)value).ContractKey == 0)
				{
					RemoveChild("Welririx.Contract.ServiceContract", "Contract");
					_serviceContractAttachmentBaseData.SRVCCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Contract.ServiceContract", "Contract", value);
					_serviceContractAttachmentBaseData.SRVCCTKEY = ((IServiceContractBase)value).ContractKey;
				}


				_serviceContractAttachmentBaseData.SetNotNull("SRVCCTKEY");

				if (notify)
					NotifyParent();

				if (onPropChanged)
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractAttachmentBaseData.SRVCCTKEY);
			}
		}
		public virtual string IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT")) LoadByKey();

				return _serviceContractAttachmentBaseData.DEFATTCHMT;
			}

			set
			{
				if (CanAutoLoad("DEFATTCHMT")) LoadByKey();

				bool onPropChanged = false;

				if (_serviceContractAttachmentBaseData.DEFATTCHMT != value)
				{
					_serviceContractAttachmentBaseData.SetDirty("DEFATTCHMT");
					onPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceContractAttachmentBaseData.SetNull("DEFATTCHMT");
					_serviceContractAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				
				else
				{
					_serviceContractAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_serviceContractAttachmentBaseData.DEFATTCHMT = value;
				}

				if (onPropChanged)
					InternalOnPropertyChanged("DEFATTCHMT", _serviceContractAttachmentBaseData.DEFATTCHMT);
			}
		}
		
		public override string SystemLicense
		{
			get{ return "Service Contract";}
		}
		#endregion Public Properties

		#region Underlying Data Store

		//' Hide from Client
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceContractAttachmentBaseData; }
		}

		#endregion

		#region Constructors

		public ServiceContractAttachmentBase()
		{
			m_sTableName = "ATTCHMTSRVCCT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));

			//parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));

			SetDefaultValues();
		}

		public ServiceContractAttachmentBase(SerializationInfo info, StreamingContext context) : base (info,context)
		{
			m_sTableName = "ATTCHMTSRVCCT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));

			//parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			SetDefaultValues();
		}
		#endregion

		#region BOM Overloads

		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceContractAttachmentBaseData : Welririx.Core.Business.ComponentData<ServiceContractAttachmentBase.ServiceContractAttachmentBaseData>
		{
			public ServiceContractAttachmentBaseData()
				: base(7)
			{
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int SRVCCTKEY;			
			public override int GetColumnIndex(string name)
			{
				int retVal = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						retVal = 0;
						break;
					case "ADDDTTM":
						retVal = 1;
						break;
					case "ATTCHMTKEY":
						retVal = 2;
						break;
					case "DEFATTCHMT":
						retVal = 3;
						break;
					case "MODBY":
						retVal = 4;
						break;
					case "MODDTTM":
						retVal = 5;
						break;
					case "SRVCCTKEY":
						retVal = 6;
						break;
				}
				return retVal;
			}
			/// <summary>
			/// Copies all overriden data from one Structure to another
			/// </summary>
			/// <param name="from">Structure that contains the data to be copied</param>
			/// <param name="to">Structure that is being modified to contain the data</param>
			protected override void Copy(ServiceContractAttachmentBaseData from, ServiceContractAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SRVCCTKEY = from.SRVCCTKEY;
			}

		}
		#region Methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable( out oTable);
			if ( res.IsSuccess )
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			return res;
		}
		/// <summary>
		/// This method returns its local schema table,
		/// It is also used by read only components,
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable )
		{
			Result res = Result.Success;
			SchemaColumn currentColumn; 
		
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTSRVCCT";
						oTable.Owner = "Contract";
						oTable.CommonID = "ServiceContractAttachment";
						oTable.ProductFamily = "Contract";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Contract.ServiceContractAttachment";
						oTable.TableType = TableType.TableObject;


						/********************************
						* Columns                       *
						*********************************/
						currentColumn = new SchemaColumn();
						currentColumn.Name = "ADDBY";
						currentColumn.CommonID = "AddedBy";
						currentColumn.DataType = "V";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 30;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", currentColumn);
						
						currentColumn = new SchemaColumn();
						currentColumn.Name = "ADDDTTM";
						currentColumn.CommonID = "AddedDateTime";
						currentColumn.DataType = "T";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 0;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"GETDATE()";
						currentColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", currentColumn);
						
						//Primary Key

						currentColumn = new SchemaColumn();
						currentColumn.Name = "ATTCHMTKEY";
						currentColumn.CommonID = "Attachment";
						currentColumn.DataType = "I";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 0;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						
						currentColumn.FKey = "Core.Attachments.ATTCHMT";
						currentColumn.FKeyAsCommonID = "Core.Attachments.Attachment";
						currentColumn.FKeyColName = "ATTCHMTKEY";

						currentColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");

						oTable.Columns.Add("ATTCHMTKEY", currentColumn);
						
						//Primary Key

						currentColumn = new SchemaColumn();
						currentColumn.Name = "SRVCCTKEY";
						currentColumn.CommonID = "Contract";
						currentColumn.DataType = "I";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 0;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						
						currentColumn.FKey = "Contract.SRVCCONTRACT";
						currentColumn.FKeyAsCommonID = "Contract.ServiceContract";
						currentColumn.FKeyColName = "SRVCCTKEY";

						currentColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("SRVCCTKEY");

						oTable.Columns.Add("SRVCCTKEY", currentColumn);
						
						currentColumn = new SchemaColumn();
						currentColumn.Name = "DEFATTCHMT";
						currentColumn.CommonID = "IsDefault";
						currentColumn.DataType = "V";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 1;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DEFATTCHMT", currentColumn);
						

						currentColumn = new SchemaColumn();
						currentColumn.Name = "MODBY";
						currentColumn.CommonID = "LastModifiedBy";
						currentColumn.DataType = "V";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 30;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", currentColumn);
						
						currentColumn = new SchemaColumn();
						currentColumn.Name = "MODDTTM";
						currentColumn.CommonID = "LastModifiedDateTime";
						currentColumn.DataType = "T";
						currentColumn.ParentObject = oTable;
						currentColumn.Length = 0;
						currentColumn.UseSearchOrder = 0;
						currentColumn.ShowSearchOrder = 0;
						currentColumn.DefaultValue = @"";
						currentColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", currentColumn);
						
						m_SchemaTable = oTable;

					}
				}
			}
			oTable = m_SchemaTable;

			return res;
		}
		
		
		/// <summary>
		/// Gets all the "relationships" of forward foreign keys from this class's database object to others.
		/// FKs can have 0 length as they may not be set in which cause the foreign component is not fully effective.
		/// </summary>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_ATTCHMTCTRAC_ATTCHMTKEY1"))
			{
				CRelation relationship;
				relationship = new CRelation();
				relationship.Name = "FK_ATTCHMTCTRAC_ATTCHMTKEY";
				relationship.FromProdFamAndTable = "Contract.ATTCHMTSRVCCT";
				relationship.FromKey = "ATTCHMTKEY";
				relationship.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				relationship.ToKey = "ATTCHMTKEY";
				relationship.CommonID = "ContractAttachments";
				oFKRelationships.Add("FK_ATTCHMTCTRAC_ATTCHMTKEY1", relationship);
			}

			if(!oFKRelationships.ContainsKey("FK_ATTCHMTCTRAC_CTRACTKEY1"))
			{
				CRelation relationship;
				relationship = new CRelation();
				relationship.Name = "FK_ATTCHMTCTRAC_CTRACTKEY";
				relationship.FromProdFamAndTable = "Contract.ATTCHMTSRVCCT";
				relationship.FromKey = "SRVCCTKEY";
				relationship.ToProdFamAndTable = "Contract.SRVCCONTRACT";
				relationship.ToKey = "SRVCCTKEY";
				relationship.CommonID = "ContractAttachments";
				oFKRelationships.Add("FK_ATTCHMTCTRAC_CTRACTKEY1", relationship);
			}

			return res;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Loops through the object tree for set all NotNull columns to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_serviceContractAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_serviceContractAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceContractAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_serviceContractAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_serviceContractAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_serviceContractAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceContractAttachmentBaseData.SRVCCTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// Gets the value of an element using its name.
		/// </summary>
		/// <param name="name">The name of the element to get.</param>
		/// <returns>The value of the element.</returns>
		public override object GetDataValue(string name) 
		{
			object retVal = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceContractAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceContractAttachmentBaseData.ADDDTTM;
					break;
				case "ATTCHMTKEY":
					retVal = _serviceContractAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceContractAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceContractAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceContractAttachmentBaseData.MODDTTM;
					break;
				case "SRVCCTKEY":
					retVal = _serviceContractAttachmentBaseData.SRVCCTKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}

			return retVal; 
		}


		/// <summary>
		/// Allows you to set the value of an element. Returns a Result of success 
		/// if all goes well, returns a Result of Failure if the supplied object is of an 
		/// invalid data type, or if the supplied name is not valid.
		/// </summary>
		/// <param name="name">The name of the element to set.</param>
		/// <param name="value">The value of the element to set.</param>
		/// <returns>Returns the success or failure of this action</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result retVal = Result.Success;

			switch (name.ToUpper()) 
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractAttachmentBaseData.ADDBY)
						{
							_serviceContractAttachmentBaseData.SetDirty("ADDBY");
							_serviceContractAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _serviceContractAttachmentBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("ADDBY");
						else
							_serviceContractAttachmentBaseData.SetNotNull("ADDBY");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _serviceContractAttachmentBaseData.ADDDTTM)
						{
							_serviceContractAttachmentBaseData.SetDirty("ADDDTTM");
							_serviceContractAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _serviceContractAttachmentBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("ADDDTTM");
						else
							_serviceContractAttachmentBaseData.SetNotNull("ADDDTTM");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					break;
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _serviceContractAttachmentBaseData.ATTCHMTKEY)
						{
							_serviceContractAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceContractAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _serviceContractAttachmentBaseData.ATTCHMTKEY);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("ATTCHMTKEY");
						else
							_serviceContractAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractAttachmentBaseData.DEFATTCHMT)
						{
							_serviceContractAttachmentBaseData.SetDirty("DEFATTCHMT");
							_serviceContractAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _serviceContractAttachmentBaseData.DEFATTCHMT);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("DEFATTCHMT");
						else
							_serviceContractAttachmentBaseData.SetNotNull("DEFATTCHMT");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _serviceContractAttachmentBaseData.MODBY)
						{
							_serviceContractAttachmentBaseData.SetDirty("MODBY");
							_serviceContractAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _serviceContractAttachmentBaseData.MODBY);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("MODBY");
						else
							_serviceContractAttachmentBaseData.SetNotNull("MODBY");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _serviceContractAttachmentBaseData.MODDTTM)
						{
							_serviceContractAttachmentBaseData.SetDirty("MODDTTM");
							_serviceContractAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _serviceContractAttachmentBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("MODDTTM");
						else
							_serviceContractAttachmentBaseData.SetNotNull("MODDTTM");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					break;
				case "SRVCCTKEY":
					if (value is int)
					{
						if ((int)value != _serviceContractAttachmentBaseData.SRVCCTKEY)
						{
							_serviceContractAttachmentBaseData.SetDirty("SRVCCTKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceContractAttachmentBaseData.SRVCCTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SRVCCTKEY", _serviceContractAttachmentBaseData.SRVCCTKEY);
						}

						if (IsEmptyValue(value))
							_serviceContractAttachmentBaseData.SetNull("SRVCCTKEY");
						else
							_serviceContractAttachmentBaseData.SetNotNull("SRVCCTKEY");
					}
					else
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					break;
				default: 
					retVal = base.SetDataValue(name, value);
					break;
			}

			return retVal;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success, lastRes = Result.Success;

			res = base.CheckChildrenInDatabase();
			if (Attachment != null)
			{
				lastRes = ((IComponent)Attachment).CheckInDatabase();
				if (!lastRes.IsSuccess)
				{
					res = res.Add(new Result(1402001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					res = res.Add(lastRes);
				}

				else if ( IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
					res = res.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Attachment")));						
				
				else
					Attachment = Attachment;
			}
			if (this.Contract != null)
			{
				lastRes = ((IComponent)this.Contract).CheckInDatabase();
				if (!lastRes.IsSuccess)
				{
					res = res.Add(new Result(1402003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Contract")));
					res = res.Add(lastRes);
				}

				else if ( IsDirty("SRVCCTKEY") && !((IComponent)this.Contract).IsEffective && ((IReadOnlyComponent)this.Contract).IsLoaded)
					res = res.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Contract")));						
				
				else
					this.Contract = this.Contract;
			}
			return res;
		}

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success, lastRes = Result.Success;
			
			res = base.CheckAllRequired();
			return res;
		}
		#endregion
		#endregion BOM Overloads
	}
}
