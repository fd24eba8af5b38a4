using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace BradeZo.Poco
{
    [Obfuscation]
    [DebuggerDisplay("({HostName}, {Address}, {ProductName})")]
    public class DeviceInfo
    {
        /// <summary>
        /// Exact, case-sensitive product-name lookup. Several names share one type, for example
        /// "DRS" and "DRS_OPEN", the EvbeNex variants, and "TZT2VB" and "TZTL12F".
        /// </summary>
        private static readonly Dictionary<string, DeviceProductType> DeviceProductTypeMap = new Dictionary<string, DeviceProductType>
        {
            //---- SC-30 ----//
            { "SC-30", DeviceProductType.SC30 },
            //---- PG-700 ----//
            { "PG-700", DeviceProductType.PG700 },
            //---- GP-33 ----//
            { "GP-33",    DeviceProductType.GP33 },
            { "GP-330B", DeviceProductType.GP330B },
            { "GP-320B", DeviceProductType.GP320B },
            { "WS-200",  DeviceProductType.WS200 },
            //---- FA-50 ----//
            { "FA-50",  DeviceProductType.FA50  },
            { "FA-30",  DeviceProductType.FA30  },
            { "FA-150", DeviceProductType.FA150  },
            { "FA-170", DeviceProductType.FA170  },
            //---- DST-800 ----//
            { "DST-800", DeviceProductType.DST800 },
            //---- DFF ----//
            { "DFF1", DeviceProductType.DFF1 },
            { "DFF1-UHD", DeviceProductType.DFF1_UHD },
            { "BBDS1", DeviceProductType.BBDS1 },
            { "DFF3", DeviceProductType.DFF3 },
            { "DFF-3D", DeviceProductType.DFF3D },
            //---- SCT-513 ----//
            { "FCV-1150", DeviceProductType.FCV1150 },
            //---- Interface ----//
            { "FI-501", DeviceProductType.FI501 },
            { "FI-502", DeviceProductType.FI502 },
            { "IF-NMEA2K2", DeviceProductType.IFN2K2 },
            { "IF-NMEA2K1", DeviceProductType.IFN2K1 },
            //---- NAVpilot-700 ----//
            { "NAVpilot-700", DeviceProductType.NAVpilot700 },
            //---- NAVpilot-300 ----//
            { "NAVpilot-300(Processor)", DeviceProductType.NAVpilot300Processor },
            { "NAVpilot-300(Display)", DeviceProductType.NAVpilot300Display },
            //---- DRS ----//
            { "DRS", DeviceProductType.DRS },
            { "DRS_OPEN", DeviceProductType.DRS },
            { "DRS_RADOME", DeviceProductType.DRS_RADOME },
            { "DRS4DL", DeviceProductType.DRS4DL },
            { "DRS4D-NXT", DeviceProductType.DRS4D_NXT },
            { "DRS6A-NXT", DeviceProductType.DRS6A_NXT },
            { "DRS12A-NXT", DeviceProductType.DRS12A_NXT },
            { "DRS25A-NXT", DeviceProductType.DRS25A_NXT },
            { "DRS6A_X-CLASS", DeviceProductType.DRS6A_X_CLASS },
            { "DRS12A_X-CLASS", DeviceProductType.DRS12A_X_CLASS },
            { "DRS25A_X-CLASS", DeviceProductType.DRS25A_X_CLASS },
            //---- FAR ----//
            { "FAR-1503", DeviceProductType.FAR_1503 },
            { "FAR-1508", DeviceProductType.FAR_1508 },
            { "FAR-2xx7", DeviceProductType.FAR_2xx7 },
            { "FAR-2008", DeviceProductType.FAR_2008 },
            { "FAR14x7", DeviceProductType.FAR_14x7 },
            { "FAR-3000 SPU", DeviceProductType.FAR_3000_SPU },
            //---- BlueWeather ----//
            { "BBWX1", DeviceProductType.BBWX1 },
            { "BBWX3", DeviceProductType.BBWX3 },
            { "BBWX4", DeviceProductType.BBWX4 },
            //---- FM-4800 ----//
            { "FM-4800", DeviceProductType.FM4800 },
            //---- FM-4850 ----//
            { "FM-4850", DeviceProductType.FM4850 },
            //---- NAVpilot-300 features FI-501 ----//
            { "IF-NMEAFI", DeviceProductType.IFNMEAFI },
            //---- EvbeNex ----//
            { "EvbeNex NN4", DeviceProductType.MXT0 },
            { "EvbeNex", DeviceProductType.MXT0 },
            { "MXT0", DeviceProductType.MXT0 },
            { "MXT0(TABLETPC)", DeviceProductType.MXT0 },
            { "TZTBB", DeviceProductType.TZTBB },
            { "TZT14", DeviceProductType.TZT14 },
            { "TZT9", DeviceProductType.TZT9 },
            { "NavNet3D MFDBB", DeviceProductType.NN3_MFDBB },
            { "NavNet3D MFD12", DeviceProductType.NN3_MFD12 },
            { "NavNet3D MFD8", DeviceProductType.NN3_MFD8 },
            { "TZT2VB", DeviceProductType.TZTL12F },
            { "TZTL12F", DeviceProductType.TZTL12F },
            { "TZTL15F", DeviceProductType.TZTL15F },

            //---- EvbeNexTouch 2(Bow Breaker Type) ----//
            { "TZT2BB", DeviceProductType.TZT2BB },
            { "TZT2BBF", DeviceProductType.TZT2BBF },
            { "TZT9F", DeviceProductType.TZT_9F },
            { "TZT12F", DeviceProductType.TZT_12F },
            { "TZT16F", DeviceProductType.TZT_16F },
            { "TZT19F", DeviceProductType.TZT_19F },
        };

        private string _ProductName;
        private DeviceProductType _ProductType;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInfo" /> class.
        /// </summary>
        public DeviceInfo() 
        {
            HostName = string.Empty;
            ConnectionIF = DeviceLocation.None;

            Id = string.Empty;
            Version = string.Empty;
            MacAddress = string.Empty;
            IsMaster = false;
            IsProductMaster = false;
            IsPairMaster = false;
            IsSelf = false;
            NickName = string.Empty;
            ProductName = string.Empty;
            Address = string.Empty;
            InstallationDescription1 = string.Empty;
            InstallationDescription2 = string.Empty;
            ManufacturerInformation = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInfo" /> class.
        /// </summary>
        /// <param name="hname">The hname.</param>
        public DeviceInfo(string hname)
        {
            // hname is stored as given, including null.
            HostName = hname;
            ConnectionIF = DeviceLocation.None;

            Id = string.Empty;
            Version = string.Empty;
            MacAddress = string.Empty;
            IsMaster = false;
            IsProductMaster = false;
            IsPairMaster = false;
            IsSelf = false;
            NickName = string.Empty;
            ProductName = string.Empty;
            Address = string.Empty;
            InstallationDescription1 = string.Empty;
            InstallationDescription2 = string.Empty;
            ManufacturerInformation = string.Empty;
        }

        /// <summary>
        /// Copies field by field. ProductType follows from assigning ProductName. SerialNumber,
        /// Division, ApplicationVersion, ProductCategory, the reachability flags, IsGMMAvailable
        /// and GMMUri are not copied and keep their defaults.
        /// </summary>
        public DeviceInfo(DeviceInfo other)
        {
            HostName = other.HostName;
            ConnectionIF = other.ConnectionIF;

            Id = other.Id;
            Version = other.Version;
            MacAddress = other.MacAddress;
            IsMaster = other.IsMaster;
            IsProductMaster = other.IsProductMaster;
            IsPairMaster = other.IsPairMaster;
            IsSelf = other.IsSelf;
            NickName = other.NickName;
            ProductName = other.ProductName;
            Address = other.Address;
            Instance = other.Instance;
            SystemInstance = other.SystemInstance;

            InstallationDescription1 = other.InstallationDescription1;
            InstallationDescription2 = other.InstallationDescription2;
            ManufacturerInformation = other.ManufacturerInformation;
        }

        /// <summary>
        /// デバイスを一意に識別するID.
        /// 比較に使用することを前提としたID（表示する用途に使わない事）
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string Id
        { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version
        { get; set; }

        /// <summary>
        /// Application version.
        /// Gets or sets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public Version ApplicationVersion
        { get; set; }

        /// <summary>
        /// Gets or sets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public byte? Instance
        { get; set; }

        /// <summary>
        /// Gets or sets the system instance.
        /// </summary>
        /// <value>
        /// The system instance.
        /// </value>
        public byte? SystemInstance { get; set; }

        /// <summary>
        /// Gets or sets the installation description1.
        /// </summary>
        /// <value>
        /// The installation description1.
        /// </value>
        public string InstallationDescription1
        { get; set; }

        /// <summary>
        /// Gets or sets the installation description2.
        /// </summary>
        /// <value>
        /// The installation description2.
        /// </value>
        public string InstallationDescription2
        { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer information.
        /// </summary>
        /// <value>
        /// The manufacturer information.
        /// </value>
        public string ManufacturerInformation
        { get; set; }

        /// <summary>
        /// Gets or sets the MAC address.
        /// </summary>
        /// <value>
        /// The MAC address.
        /// </value>
        public string MacAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is master.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is master; otherwise, <c>false</c>.
        /// </value>
        public bool IsMaster
        { get; set; }

        /// <summary>
        /// Get is product master
        /// </summary>
        public bool IsProductMaster
        { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is master.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is master; otherwise, <c>false</c>.
        /// </value>
        public bool IsPairMaster
        { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is self.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is self; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelf
        { get; set; }

        /// <summary>
        /// Gets or sets the name of the hostn.
        /// </summary>
        /// <value>
        /// The name of the hostn.
        /// [制限事項]
        /// ・ゲートウェイの場合、現状Discoveryしても取得出来ない為、変更は行われない。
        /// 　さらに、ゲートウェイはIni設定に依存ない為、再起動しても復元しない。
        /// ・EvbeNexのOEMバージョンとUnofficialバージョンの変更は行われない。
        /// </value>
        public string HostName
        { get; set; }

        /// <summary>
        /// Gets or sets the name of the nick.
        /// </summary>
        /// <value>
        /// The name of the nick.
        /// </value>
        public string NickName
        { get; set; }

        /// <summary>
        /// Gets or sets serial number.
        /// </summary>
        /// <value>Serial number, or empty <see cref="String"/>.</value>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        public string ProductName
        {
            // ProductType is derived only here, so it always matches the name last assigned.
            get { return _ProductName; }
            set
            {
                _ProductName = value;

                DeviceProductType productType;
                // An unlisted name maps to Unknown. A null name makes the dictionary lookup throw
                // ArgumentNullException.
                if (!DeviceProductTypeMap.TryGetValue(value, out productType))
                    productType = DeviceProductType.Unknown;
                _ProductType = productType;
            }
        }

        /// <summary>
        /// Gets the <see cref="DeviceProductType" />.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static DeviceProductType GetProductTypeFromName(string name)
        {
            DeviceProductType productType;
            // Same lookup as the ProductName setter: unlisted gives Unknown, and null throws.
            if (!DeviceProductTypeMap.TryGetValue(name, out productType))
                productType = DeviceProductType.Unknown;
            return productType;
        }

        
        /// <summary>
        /// Gets the type of the product.
        /// </summary>
        /// <value>
        /// The type of the product.
        /// </value>
        public DeviceProductType ProductType
        {
            get { return _ProductType; }
        }
        
        /// <summary>
        /// Gets the product category.
        /// </summary>
        /// <value>
        /// The product category.
        /// </value>
        public DeviceProductCategory ProductCategory
        {
            get;
            set;
        }

        /// <summary>
        /// The location of the connection to the device.
        /// 例: EvbeNex（PC）の場合、本体に対しLocalを指定するのでEvbeNex（PC）とLocalの２つある
        /// </summary>
        /// <value>
        /// The connection IF.
        /// </value>
        public DeviceLocation ConnectionIF
        { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        public string Address
        { get; set; }

        /// <summary>
        /// Gets or sets the division.
        /// </summary>
        /// <value>
        /// The division.
        /// </value>
        public byte[] Division
        { get; set; }

        /// <summary>
        /// コマンド（HTTPのGET/POST）を冗長限界以上のノンストップで2回連続送信できる情報の到達性.
        /// Gets or sets a value indicating whether this instance is command reachable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is command reachable; otherwise, <c>false</c>.
        /// </value>
        public bool IsCommandReachable
        { get; set; }

        /// <summary>
        /// ファイルの一方送信できる情報の到達性.
        /// Gets or sets a value indicating whether this instance is send file reachable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is send file reachable; otherwise, <c>false</c>.
        /// </value>
        public bool IsSendFileReachable
        { get; set; }

        /// <summary>
        /// ファイルの要求＆完了通知できる情報の到達性.
        /// Gets or sets a value indicating whether this instance is request file and wait reachable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is request file and wait reachable; otherwise, <c>false</c>.
        /// </value>
        public bool IsRequestFileAndWaitReachable
        { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is g MM available.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is g MM available; otherwise, <c>false</c>.
        /// </value>
        public bool IsGMMAvailable
        { get; set; }

        /// <summary>
        /// If only host name >0, the request is generated by adding ".local" to the host name. If an IP address is provided, it is an IP address.
        /// </summary>
        /// <value>
        /// The gm mURI.
        /// </value>
        public string GMMUri
        { get; set; }

        /// <summary>
        /// Value equality over identity, role and reachability fields. Division is compared by
        /// content. MacAddress, ApplicationVersion, ProductCategory, IsGMMAvailable and GMMUri do
        /// not take part.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as DeviceInfo;

            if (other == null)
            { return false; }

            if (this.Id == other.Id
                && this.Instance == other.Instance
                && this.SystemInstance == other.SystemInstance
                && this.Version == other.Version
                && this.IsMaster == other.IsMaster
                && this.IsProductMaster == other.IsProductMaster
                && this.IsPairMaster == other.IsPairMaster
                && this.IsSelf == other.IsSelf
                && this.HostName == other.HostName
                && this.NickName == other.NickName
                && this.SerialNumber == other.SerialNumber
                && this.ProductName == other.ProductName
                && this.ConnectionIF == other.ConnectionIF
                && this.Address == other.Address
                && (this.Division == null && other.Division == null 
                    || (this.Division != null && other.Division != null && this.Division.SequenceEqual(other.Division)))
                && this.InstallationDescription1 == other.InstallationDescription1
                && this.InstallationDescription2 == other.InstallationDescription2
                && this.ManufacturerInformation == other.ManufacturerInformation
                && this.IsCommandReachable == other.IsCommandReachable
                && this.IsSendFileReachable == other.IsSendFileReachable
                && this.IsRequestFileAndWaitReachable == other.IsRequestFileAndWaitReachable)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Only Id and Address feed the hash, and both must be non-null. Multiplication binds
            // first, so Address's hash is multiplied by 15 before the XOR.
            return this.Id.GetHashCode() ^ this.Address.GetHashCode() * 15;
        }
    }
}
