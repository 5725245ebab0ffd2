/*
 * Extends ContactDataContract with login and profile fields, each stored and returned unchanged.
 */
using System;

namespace dorteRen.DataContract
{
    public class UserDataContract : ContactDataContract
    {
        private string _password;
        /// <summary>
        /// Defaults to false, so a newly created instance counts as inactive until a caller sets
        /// it.
        /// </summary>
        private bool _isActive;
        private string _sex;
        /// <summary>
        /// Non-nullable, so an unset birth date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _birth;
        private string _information;

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public DateTime Birth
        {
            get { return _birth; }
            set { _birth = value; }
        }

        public string Information
        {
            get { return _information; }
            set { _information = value; }
        }
    }
}
