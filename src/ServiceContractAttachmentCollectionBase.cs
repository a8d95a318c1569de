using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
using Welririx.Contract.DataAccess.Provider;

namespace Welririx.Contract
{
    /// <summary>
    /// Represents the base for a collection of service contract attachments.
    ///</summary>
    [GeneratedCode("Sample Code Generator 8.4.0.0", "8.4.0.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public class ServiceContractAttachmentCollectionBase : AttachmentLinkCollection, IServiceContractAttachmentCollectionBase
    {
        #region Data Store

        private ServiceContractAttachmentBase.ServiceContractAttachmentBaseData _serviceContractAttachmentBaseData = new ServiceContractAttachmentBase.ServiceContractAttachmentBaseData();

        #endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ServiceContractAttachmentCollectionBase()
		{
			m_sTableName = "ATTCHMTSRVCCT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public ServiceContractAttachmentCollectionBase(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
			m_sTableName = "ATTCHMTSRVCCT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "SRVCCTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SRVCCTKEY", "SRVCCTKEY", "SRVCCONTRACT"));
			SetDefaultValues();
		}

        #endregion

        protected override string ChildMoniker
        {
            get { return "Welririx.Contract.ServiceContractAttachment"; }
        }

        /// <summary>
        /// Gets and sets the Attachment property.
        /// </summary>
        /// <returns>integer</returns>
        public virtual int Attachment
        {
            get
            { 
                return _serviceContractAttachmentBaseData.ATTCHMTKEY;
            }

            set
            {
                bool isDirty    = false;
				bool localDirty = false;

                if (_serviceContractAttachmentBaseData.ATTCHMTKEY != value)
                {
                   _serviceContractAttachmentBaseData.SetDirty("ATTCHMTKEY");
					localDirty = true;

                    IsValid  = false;
                    IsLoaded = false;
                    isDirty  = true;
                }

                if (IsEmptyValue(value))
                {
                    _serviceContractAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _serviceContractAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceContractAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _serviceContractAttachmentBaseData.ATTCHMTKEY = value;
                }

                if (isDirty)
                {
                    NotifyParent();
                }

				if(localDirty) 
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _serviceContractAttachmentBaseData.ATTCHMTKEY);
				}
            }
        }

        /// <summary>
        /// Gets or sets the Contract property.
        /// </summary>
        /// <returns>integer</returns>
        public virtual int Contract
        {
            get
            {
                return _serviceContractAttachmentBaseData.SRVCCTKEY;
            }
            set
            {
                bool isDirty = false;
				bool localDirty = false;

                if (_serviceContractAttachmentBaseData.SRVCCTKEY != value)
                {
                    _serviceContractAttachmentBaseData.SetDirty("SRVCCTKEY");
					localDirty = true;

                    IsValid = false;
                    IsLoaded = false;
                    isDirty = true;
                }

                if (IsEmptyValue(value))
                {
                    _serviceContractAttachmentBaseData.SetNull("SRVCCTKEY");
                    _serviceContractAttachmentBaseData.SRVCCTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceContractAttachmentBaseData.SetNotNull("SRVCCTKEY");
                    _serviceContractAttachmentBaseData.SRVCCTKEY = value;
                }

                if (isDirty)
                {
                    NotifyParent();
                }

				if(localDirty) 
				{
					InternalOnPropertyChanged("SRVCCTKEY", _serviceContractAttachmentBaseData.SRVCCTKEY);
				}
            }
        }



       /// <summary>
        /// Gets the name of the system license.
        /// </summary>
       public override string SystemLicense
       {
           get
           {
               return "Service Contract";
           }
       }   
        /// <summary>
        /// Property to get the Underlying data component
        /// </summary>
        /// <returns>IComponentData</returns>
       [Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _serviceContractAttachmentBaseData;
            }
        }

        /// <summary>
        /// Gets the value of the named data field.
        /// </summary>
        /// <param name="name"></param>
        /// <returns>object</returns>
        public override object GetDataValue(string name)
        {
            object objectToReturn = null;

            switch (name.ToUpper())
            {
                case "ATTCHMTKEY":
                    objectToReturn = _serviceContractAttachmentBaseData.ATTCHMTKEY;
                    break;
                case "SRVCCTKEY":
                    objectToReturn = _serviceContractAttachmentBaseData.SRVCCTKEY;
                    break;
                default:
                    objectToReturn = base.GetDataValue(name);
                    break;
            }

            return objectToReturn;
        }

        /// <summary>
        /// Returns the schema for this component.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>Result</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceContractAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns the schema for this component.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return ServiceContractAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value to the desired data field.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ATTCHMTKEY":
                    if (value is Int32)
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
                        {
                            _serviceContractAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                        {
                            _serviceContractAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).FullName, Convert.ToString(value)));
                    }
                    break;
                case "SRVCCTKEY":
                    if (value is Int32)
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
                        {
                            _serviceContractAttachmentBaseData.SetNull("SRVCCTKEY");
                        }
                        else
                        {
                            _serviceContractAttachmentBaseData.SetNotNull("SRVCCTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).FullName, Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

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
    }
}
