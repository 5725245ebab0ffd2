/*
 * Plain record for a customer: a GUID key, number and name, contact details, two short info slots,
 * a longer information text, an area, five sort-group strings, the creator and an integer active
 * flag. No field is checked or derived here. A new instance holds Guid.Empty, null strings and
 * Active 0. PublicSetting has caption fields with matching names (customerInfo01, customerInfo02,
 * customerSortgroup1 to customerSortgroup5).
 */
using System;

namespace dorteRen.DataContract
{
    public class CustomerDataContract
    {
        /// <summary>
        /// Never null, because Guid is a value type; it is Guid.Empty until the caller assigns a
        /// key.
        /// </summary>
        private Guid _customerGuid;
        /// <summary>
        /// Free text with no format or uniqueness enforced in this class.
        /// </summary>
        private string _customerNo;
        private string _customerName;
        private string _address;
        private string _postalCode;
        private string _website;
        private string _email;
        /// <summary>
        /// Generic text slots; this class gives them no fixed meaning and applies no length or
        /// content rule.
        /// </summary>
        private string _info01;
        private string _info02;
        private string _information;
        private string _contact;
        private string _phone;
        private string _fax;
        private string _mobile;
        private string _area;
        /// <summary>
        /// Five parallel grouping strings. No relation between them is enforced here, and any of
        /// them may stay null.
        /// </summary>
        private string _sortgroup1;
        private string _sortgroup2;
        private string _sortgroup3;
        private string _sortgroup4;
        private string _sortgroup5;
        /// <summary>
        /// The creator is kept as a string, not as a GUID reference.
        /// </summary>
        private string _creater;
        /// <summary>
        /// An int rather than a bool. No range is enforced here, and a new instance starts at 0.
        /// </summary>
        private int _active;

        public Guid CustomerGuid
        {
            get { return _customerGuid; }
            set { _customerGuid = value; }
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

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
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

        public string Information
        {
            get { return _information; }
            set { _information = value; }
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

        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public string Sortgroup1
        {
            get { return _sortgroup1; }
            set { _sortgroup1 = value; }
        }

        public string Sortgroup2
        {
            get { return _sortgroup2; }
            set { _sortgroup2 = value; }
        }

        public string Sortgroup3
        {
            get { return _sortgroup3; }
            set { _sortgroup3 = value; }
        }

        public string Sortgroup4
        {
            get { return _sortgroup4; }
            set { _sortgroup4 = value; }
        }

        public string Sortgroup5
        {
            get { return _sortgroup5; }
            set { _sortgroup5 = value; }
        }

        public string Creater
        {
            get { return _creater; }
            set { _creater = value; }
        }

        public int Active
        {
            get { return _active; }
            set { _active = value; }
        }
    }
}
