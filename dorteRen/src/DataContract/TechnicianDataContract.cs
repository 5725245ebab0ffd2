/*
 * Holds one technician record as private fields behind pass-through properties, with no validation
 * or derived values. Fields that are never set keep their defaults: null strings and dates,
 * Guid.Empty for the identifier, 0 for Active and SysUser, and false for IsNew.
 */
using System;

namespace dorteRen.DataContract
{
    /// <summary>
    /// There is no constructor, so every field starts at its default until assigned.
    /// </summary>
    public class TechnicianDataContract
    {
        private Guid _technicianGuid;
        private string _technicianNo;
        private string _technicianName;
        /// <summary>
        /// Both dates are nullable, so an unknown birth or join date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _birthDate;
        private DateTime? _joinDate;
        private string _phone;
        private string _mobile;
        private string _email;
        private string _address;
        private string _info01;
        private string _info02;
        private string _information;
        /// <summary>
        /// Five independent grouping strings with no ordering or uniqueness rule between them.
        /// </summary>
        private string _sortgroup1;
        private string _sortgroup2;
        private string _sortgroup3;
        private string _sortgroup4;
        private string _sortgroup5;
        /// <summary>
        /// Whatever string the caller assigns is held here and returned unchanged.
        /// </summary>
        private string _password;
        private string _responseArea;
        private string _creater;
        /// <summary>
        /// Active is an int rather than a bool, so it reads 0 when unset and accepts any integer.
        /// No meaning is assigned to its values here.
        /// </summary>
        private int _active;
        /// <summary>
        /// SysUser is also an int that accepts any value, with 0 as its unset default.
        /// </summary>
        private int _sysUser;
        /// <summary>
        /// Defaults to false; only callers set or read it.
        /// </summary>
        private bool _isNew;

        public Guid TechnicianGuid
        {
            get { return _technicianGuid; }
            set { _technicianGuid = value; }
        }

        public string TechnicianNo
        {
            get { return _technicianNo; }
            set { _technicianNo = value; }
        }

        public string TechnicianName
        {
            get { return _technicianName; }
            set { _technicianName = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public DateTime? JoinDate
        {
            get { return _joinDate; }
            set { _joinDate = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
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

        public string Address
        {
            get { return _address; }
            set { _address = value; }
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

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string ResponseArea
        {
            get { return _responseArea; }
            set { _responseArea = value; }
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

        public int SysUser
        {
            get { return _sysUser; }
            set { _sysUser = value; }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

    }
}
