using System.Net;

namespace BradeZo.Model
{
    /// <summary>
    /// An IP address that XmlSerializer can write and read back, as its text form.
    /// </summary>
    public class SerializableIPAddress
    {
        #region Private Fields

        private IPAddress _Address = IPAddress.None;

        #endregion Private Fields

        #region Constructors

        public SerializableIPAddress()
        {
        }

        public SerializableIPAddress(byte[] address)
        {
            _Address = new IPAddress(address);
        }

        #endregion Constructors

        #region Public members

        /// <summary>
        /// The serialized form, such as "203.0.113.10".
        /// </summary>
        public string Address
        {
            get { return _Address.ToString(); }
            set { _Address = IPAddress.Parse(value); }
        }

        #endregion Public members

        #region Public methods

        public byte[] GetAddressBytes()
        {
            return _Address.GetAddressBytes();
        }

        public override string ToString()
        {
            return Address;
        }

        #endregion Public methods
    }
}
