/*
 * Holds one task record as plain mutable state. Each property reads and writes its own private
 * field, with no validation, conversion or cross-field check, so one caller fills an instance
 * field by field and another reads it back. Nothing ties an identifier to the descriptive copies
 * beside it, such as CustomerGuid to CustomerNo and CustomerName, or Status to StatusString, so
 * whoever fills an instance must keep them consistent. Fields that are never set keep their type
 * defaults: null for strings and nullable dates, Guid.Empty for the plain Guids, 0 for the charges
 * and false for IsNew.
 */
using System;

namespace dorteRen.DataContract
{
    /// <summary>
    /// There is no constructor, so new TaskDataContract() leaves every field at its default until
    /// the caller assigns it.
    /// </summary>
    public class TaskDataContract
    {
        /// <summary>
        /// Nothing here generates this value; it stays Guid.Empty until a caller assigns one.
        /// </summary>
        private Guid _taskGuid;
        private string _creater;
        private string _taskNo;
        /// <summary>
        /// This field is not nullable, so an unset value reads as DateTime.MinValue. The response,
        /// completed and assign dates are nullable and read as null instead.
        /// </summary>
        private DateTime _receivedDate;
        /// <summary>
        /// Null means the date was never set, which keeps "not set" apart from any real date.
        /// </summary>
        private DateTime? _responseDate;
        private string _taskSource;
        private string _receivedBy;
        /// <summary>
        /// Non-nullable, so a task without a customer shows Guid.Empty rather than null.
        /// </summary>
        private Guid _customerGuid;
        /// <summary>
        /// Nullable, so a task can have no machine reference at all and read as null.
        /// </summary>
        private Guid? _machineGuid;
        private string _address;
        private string _postalCode;
        private string _contact;
        private string _phone;
        private string _fax;
        private string _mobile;
        private string _email;
        private string _area;
        /// <summary>
        /// Three symptom slots sit beside a free-text field. The class sets no order or uniqueness
        /// rule, so the same value can fill more than one slot or leave gaps, for example Symptom1
        /// null while Symptom2 is set.
        /// </summary>
        private string _symptom1;
        private string _symptom2;
        private string _symptom3;
        private string _symptomText;
        private string _taskRemark;
        /// <summary>
        /// The action slots follow the same pattern as the symptom slots: three independent strings
        /// plus free text, with no ordering enforced.
        /// </summary>
        private string _action1;
        private string _action2;
        private string _action3;
        private string _actionText;
        /// <summary>
        /// The three charges default to 0 and keep no total, so a reader must add them. For
        /// example, 120 + 35.5 + 0 gives 155.5.
        /// </summary>
        private decimal _taskCharge;
        private decimal _articleCharge;
        private decimal _otherCharge;
        private string _chargeRemark;
        /// <summary>
        /// These four spare text slots are stored exactly as assigned.
        /// </summary>
        private string _info01;
        private string _info02;
        private string _info03;
        private string _info04;
        private string _technician;
        /// <summary>
        /// Status and StatusString are separate fields, and setting one never updates the other.
        /// </summary>
        private string _status;
        private DateTime? _completedDate;
        private DateTime? _assignDate;
        private string _website;
        private string _statusString;
        private string _customerFeedback;
        /// <summary>
        /// The customer and machine strings are stored copies. Changing CustomerGuid or MachineGuid
        /// leaves them as they were.
        /// </summary>
        private string _customerNo;
        private string _customerName;
        private string _customerInformation;
        private string _machineNo;
        private string _modelType;
        private string _machineInformation;
        /// <summary>
        /// Defaults to false, so a fresh instance is not marked new unless a caller sets it.
        /// </summary>
        private bool _isNew;

        public Guid TaskGuid
        {
            get { return _taskGuid; }
            set { _taskGuid = value; }
        }

        public string Creater
        {
            get { return _creater; }
            set { _creater = value; }
        }

        public string TaskNo
        {
            get { return _taskNo; }
            set { _taskNo = value; }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the date was never assigned.
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return _receivedDate; }
            set { _receivedDate = value; }
        }

        public DateTime? ResponseDate
        {
            get { return _responseDate; }
            set { _responseDate = value; }
        }

        public string TaskSource
        {
            get { return _taskSource; }
            set { _taskSource = value; }
        }

        public string ReceivedBy
        {
            get { return _receivedBy; }
            set { _receivedBy = value; }
        }

        public Guid CustomerGuid
        {
            get { return _customerGuid; }
            set { _customerGuid = value; }
        }

        public Guid? MachineGuid
        {
            get { return _machineGuid; }
            set { _machineGuid = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public string Symptom1
        {
            get { return _symptom1; }
            set { _symptom1 = value; }
        }

        public string Symptom2
        {
            get { return _symptom2; }
            set { _symptom2 = value; }
        }

        public string Symptom3
        {
            get { return _symptom3; }
            set { _symptom3 = value; }
        }

        public string SymptomText
        {
            get { return _symptomText; }
            set { _symptomText = value; }
        }

        public string TaskRemark
        {
            get { return _taskRemark; }
            set { _taskRemark = value; }
        }

        public string Action1
        {
            get { return _action1; }
            set { _action1 = value; }
        }

        public string Action2
        {
            get { return _action2; }
            set { _action2 = value; }
        }

        public string Action3
        {
            get { return _action3; }
            set { _action3 = value; }
        }

        public string ActionText
        {
            get { return _actionText; }
            set { _actionText = value; }
        }

        /// <summary>
        /// The setter accepts any decimal, including negative values, without checking it.
        /// </summary>
        public decimal TaskCharge
        {
            get { return _taskCharge; }
            set { _taskCharge = value; }
        }

        public decimal ArticleCharge
        {
            get { return _articleCharge; }
            set { _articleCharge = value; }
        }

        public decimal OtherCharge
        {
            get { return _otherCharge; }
            set { _otherCharge = value; }
        }

        public string ChargeRemark
        {
            get { return _chargeRemark; }
            set { _chargeRemark = value; }
        }

        public string Info01
        {
            get { return _info01; }
            set { _info01 = value; }
        }

        public string Info02
        {
            get { return _info02; }
            set { _info02 = value; }
        }

        public string Info03
        {
            get { return _info03; }
            set { _info03 = value; }
        }

        public string Info04
        {
            get { return _info04; }
            set { _info04 = value; }
        }

        public string Technician
        {
            get { return _technician; }
            set { _technician = value; }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public DateTime? CompletedDate
        {
            get { return _completedDate; }
            set { _completedDate = value; }
        }

        public DateTime? AssignDate
        {
            get { return _assignDate; }
            set { _assignDate = value; }
        }

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string StatusString
        {
            get { return _statusString; }
            set { _statusString = value; }
        }

        public string CustomerFeedback
        {
            get { return _customerFeedback; }
            set { _customerFeedback = value; }
        }

        public string CustomerNo
        {
            get { return _customerNo; }
            set { _customerNo = value; }
        }

        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

        public string CustomerInformation
        {
            get { return _customerInformation; }
            set { _customerInformation = value; }
        }

        public string MachineNo
        {
            get { return _machineNo; }
            set { _machineNo = value; }
        }

        public string ModelType
        {
            get { return _modelType; }
            set { _modelType = value; }
        }

        public string MachineInformation
        {
            get { return _machineInformation; }
            set { _machineInformation = value; }
        }

        /// <summary>
        /// The flag only records what a caller assigns; no other property reads or changes it.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

    }
}
