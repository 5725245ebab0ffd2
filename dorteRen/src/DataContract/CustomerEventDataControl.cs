/*
 * Plain record for one customer event. It holds a GUID key, an event number, an integer type, the
 * creator, a start time, an optional end time, the owning customer's GUID and an optional machine
 * GUID. It also has its own address and contact fields, feedback, solution and remark texts.
 * Customer and machine number, name, model and information fields are carried alongside. IsNew is
 * only a stored flag; no logic here reads or sets it.
 */
using System;

namespace dorteRen.DataContract
{
    public class CustomerEventDataControl
    {
        private Guid _eventGuid;
        private string _eventNo;
        /// <summary>
        /// No event type values are defined in this class; an unset instance reads 0.
        /// </summary>
        private int _eventType;
        private string _creater;
        /// <summary>
        /// Non-nullable, so an unset start reads DateTime.MinValue. The end, by contrast, may stay
        /// null.
        /// </summary>
        private DateTime _eventStart;
        /// <summary>
        /// Nullable, so an event can be recorded without an end time.
        /// </summary>
        private DateTime? _eventEnd;
        /// <summary>
        /// Never null: Guid.Empty until assigned, unlike the machine reference below.
        /// </summary>
        private Guid _customerGuid;
        /// <summary>
        /// Nullable, so an event may have no machine. A nullable GUID such as SqlFunction.GetGuid
        /// returns fits directly.
        /// </summary>
        private Guid? _machineGuid;
        /// <summary>
        /// These contact and location fields belong to the event itself. Nothing here ties them to
        /// the customer's own values.
        /// </summary>
        private string _address;
        private string _postalCode;
        private string _contact;
        private string _phone;
        private string _fax;
        private string _mobile;
        private string _email;
        private string _website;
        private string _area;
        /// <summary>
        /// Three free-text narrative fields with no length or content rule.
        /// </summary>
        private string _customerFeedback;
        private string _solution;
        private string _eventRemark;
        /// <summary>
        /// These mirror same-named fields on CustomerDataContract and MachineDataContract. Nothing
        /// here keeps them in step with those records.
        /// </summary>
        private string _customerNo;
        private string _customerName;
        private string _customerInformation;
        private string _machineNo;
        private string _modelType;
        private string _machineInformation;
        /// <summary>
        /// A new instance starts at false; this class never changes it.
        /// </summary>
        private bool _isNew;

        public Guid EventGuid
        {
            get { return _eventGuid; }
            set { _eventGuid = value; }
        }

        public string EventNo
        {
            get { return _eventNo; }
            set { _eventNo = value; }
        }

        public int EventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }

        public string Creater
        {
            get { return _creater; }
            set { _creater = value; }
        }

        public DateTime EventStart
        {
            get { return _eventStart; }
            set { _eventStart = value; }
        }

        public DateTime? EventEnd
        {
            get { return _eventEnd; }
            set { _eventEnd = value; }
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

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public string CustomerFeedback
        {
            get { return _customerFeedback; }
            set { _customerFeedback = value; }
        }

        public string Solution
        {
            get { return _solution; }
            set { _solution = value; }
        }

        public string EventRemark
        {
            get { return _eventRemark; }
            set { _eventRemark = value; }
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

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
    }
}
