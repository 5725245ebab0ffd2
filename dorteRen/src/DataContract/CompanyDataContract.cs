/*
 * Plain record for one company: a GUID key plus name, address, phone, website, email, contact and
 * remark, all as free text. Nothing is checked or filled in here. A new instance holds Guid.Empty
 * and null strings until the caller sets them.
 */
using System;

namespace dorteRen.DataContract
{
    public class CompanyDataContract
    {
        /// <summary>
        /// Guid is a value type, so this is Guid.Empty until assigned, the value
        /// PublicFunction.GuidIsEmpty tests for.
        /// </summary>
        private Guid _companyGuid;
        private string _companyName;
        private string _address;
        private string _phone;
        private string _website;
        private string _remark;
        private string _email;
        private string _contact;

        public Guid CompanyGuid
        {
            get { return _companyGuid; }
            set { _companyGuid = value; }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
    }
}
