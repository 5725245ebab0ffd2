/*
 * Carries the outcome of a call as a success flag, a message and an untyped payload.
 * PublicSetting.ReadSetting reads the payload only when the flag is true, and turns it into text
 * with ToString.
 */
namespace dorteRen.DataContract
{
    public class CallResultDataContract
    {
        private bool _reslut;
        private string _reslutMessage;
        private object _reslutObject;

        public bool Reslut
        {
            get { return _reslut; }
            set { _reslut = value; }
        }

        public string ReslutMessage
        {
            get { return _reslutMessage; }
            set { _reslutMessage = value; }
        }

        public object ReslutObject
        {
            get { return _reslutObject; }
            set { _reslutObject = value; }
        }
    }
}
