/*
 * Pairs a contact number with a name; both are plain strings and stay null until assigned.
 */
namespace dorteRen.DataContract
{
    public class ContactDataContract
    {
        private string _no;
        private string _name;

        public string No
        {
            get { return _no; }
            set { _no = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
