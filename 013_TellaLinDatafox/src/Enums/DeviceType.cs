namespace TellaLin.Datafox.Enums {
    /// <summary>
    /// DatafoxDeviceType
    /// </summary>
    public enum DeviceType {
        /// <summary>The undefined</summary>
        Undefined = -1,
        ///<summary>PZE masterIV Series: Access- and Business Control Module</summary>
        PZEMasterIV = 0,
        ///<summary>ZK masterIV Series: Access- and Business Control Device</summary>
        ZKMasterIV = 1,
        ///<summary>BDE masterIV Series: Business Data Registration Module</summary>
        BDEMasterIV = 2,
        ///<summary>Mobile masterIV Series: Access- and Business Control Module</summary>
        MobilMasterIV = 3,
        ///<summary>MDE boxIV: Access- and Business Control Device</summary>
        MDEBoxIV = 4,
        ///<summary>AE masterIV Series: Access Module</summary>
        AEMasterIV = 5,
        ///<summary>timeboyIV: Access Terminal</summary>
        TimeboyIV = 6,
        ///<summary>exklusivLINE: Access- and Business Control Device</summary>
        ExklusivLineIV = 7,
        ///<summary>flexmasterIV: Business Control Device</summary>
        FlexMasterIV = 8,
        ///<summary>timeboyMOBIL PZE: Access- and Business Control Terminal</summary>
        TimeboyMobilPZE = 9,
        ///<summary>eVO LINE 2.8: Touch Access Terminal</summary>
        EVOLine28 = 10,
        ///<summary>eVO LINE 4.3: Touch Access Terminal</summary>
        EVOLine43 = 11,
        ///<summary>IPC Extension A: Digital/Analog and biometry interface</summary>
        IPCExtensionA = 12,
        ///<summary>IPC Extension B: Extension of up to 8 RFID readers</summary>
        IPCExtensionB = 13,
        ///<summary>IPC Extension C: 20/26 Wiegand RFID reader</summary>
        IPCExtensionC = 14,
        ///<summary>IO Box: Interface extentions for digital/analog signals</summary>
        IOBox = 15,
        ///<summary>ZK box: Access Control Device</summary>
        ZKBox = 16,
        ///<summary>Mobil box: Access- and Business Control Device</summary>
        MobilBox = 17,
        ///<summary>PZE masterBasic: Access- and Business Control Module</summary>
        PZEMasterBasic = 1000
    }    
}
