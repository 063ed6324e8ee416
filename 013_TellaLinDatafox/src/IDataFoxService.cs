using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Datafox.Entities;

/// <summary>
/// The datafox namespace.
/// </summary>
namespace TellaLin.Datafox
{
  /// <summary>
  /// The DataFox Service interface
  /// </summary>
  [ServiceContract]
  public interface IDataFoxService
  {
    #region Initial Access
         
    /// <summary>
    /// Loads the initial data.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="restrictInfotextToUserId">The restrict infotext to user identifier.</param>
    /// <param name="showOnlyActiveInfoTexts">if set to <c>true</c> [show only active info texts].</param>
    /// <param name="archiveLogDtos">The archive log dtos.</param>
    /// <param name="daysForDeviceLogDtos">The days for device log dtos.</param>
    /// <param name="daysForArchiveLogDtos">The days for archive log dtos.</param>
    /// <param name="transponderDtos">The transponder dtos.</param>
    /// <param name="infotextDtos">The infotext dtos.</param>
    /// <param name="deviceLogDtos">The device log dtos.</param>
    /// <param name="deviceDtos">The device dtos.</param>
    /// <param name="settingsDto">The settings dto.</param>
    /// <param name="archiveLogFault">The archive log fault.</param>
    [OperationContract]
    TpFault GetInitialData(TpAuthentication authentication, Guid? restrictInfotextToUserId, bool showOnlyActiveInfoTexts, int daysForDeviceLogDtos, int daysForArchiveLogDtos, out List<TransponderDto> transponderDtos, out List<InfotextDto> infotextDtos, out List<DeviceLogDto> deviceLogDtos, out List<ArchiveTableSetDto> archiveLogDtos, out List<DeviceDto> deviceDtos, out DatafoxSettingsDto settingsDto, out TpFault archiveLogFault);

         

    /// <summary>
    /// Loads the transponders.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    [OperationContract]
    List<TransponderDto> LoadTransponderOverview(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Loads the infotexts.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="restrictToUserId">The restrict to user identifier.</param>
    /// <param name="onlyActive">if set to <c>true</c> [only active].</param>
    [OperationContract]
    List<InfotextDto> LoadInfotextOverview(TpAuthentication authentication, out TpFault fault, Guid? restrictToUserId, bool onlyActive);

    /// <summary>
    /// Loads the device logs.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="days">The days.</param>
    /// <returns>the device logs</returns>
    [OperationContract]
    List<DeviceLogDto> LoadDeviceLogs(TpAuthentication authentication, out TpFault fault, int days);

    /// <summary>
    /// Loads the devices.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    [OperationContract]
    List<DeviceDto> LoadDevices(TpAuthentication authentication, out TpFault fault);
    #endregion Initial Access

    #region Archive
    /// <summary>
    /// Loads the archived table sets.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="days">The days.</param>
    /// <param name="searchString">The search string.</param>
    [OperationContract]
    List<ArchiveTableSetDto> LoadArchivedTableSets(TpAuthentication authentication, out TpFault fault, int days, string searchString);
    /// <summary>
    /// Searches the archived table sets.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="searchDto">The search dto.</param>
    /// <returns>given archivedTables</returns>
    [OperationContract]
    List<ArchiveTableSetDto> SearchArchivedTableSets(TpAuthentication authentication, out TpFault fault, ArchiveTableSetSearchDto searchDto);
    #endregion Archive

    #region Device

    /// <summary>
    /// Loads the device overview.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    [OperationContract]
    List<DeviceDto> LoadDeviceOverview(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Adds the device manually.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="description">The description.</param>
    /// <param name="deviceIpAddress">The device ip address.</param>
    /// <returns>the incomplete device</returns>
    [OperationContract]
    DeviceDto AddDeviceManually(TpAuthentication authentication, out TpFault fault, string description, string deviceIpAddress);

    /// <summary>
    /// Adds the device automatically.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <returns>given device</returns>
    [OperationContract]
    DeviceDto AddDeviceAutomatically(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Deletes the devices.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="deviceIds">The device ids.</param>
    [OperationContract]
    void DeleteDevices(TpAuthentication authentication, out TpFault fault, IEnumerable<Guid> deviceIds);
    #endregion Device

    #region Settings

    /// <summary>
    /// Loads the datafox settings.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <returns>current datafox settings</returns>
    [OperationContract]
    DatafoxSettingsDto LoadDatafoxSettings(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Saves the datafox settings.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="settingsDto">The settings dto.</param>
    /// <returns>fault</returns>
    [OperationContract]
    TpFault SaveDatafoxSettings(TpAuthentication authentication, DatafoxSettingsDto settingsDto);

    #endregion Settings

    #region Transponder

    /// <summary>
    /// Creates the transponder.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <returns>given transponder</returns>
    [OperationContract]
    TransponderDto CreateTransponder(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Loads the transponder for user.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="userId">The user identifier.</param>
    /// <returns>given transponder</returns>
    [OperationContract]
    TransponderDto LoadTransponderForUser(TpAuthentication authentication, out TpFault fault, Guid userId);

    /// <summary>
    /// Loads the transponder.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="transponderId">The transponder identifier.</param>
    /// <returns>given transponder</returns>
    [OperationContract]
    TransponderDto LoadTransponder(TpAuthentication authentication, out TpFault fault, Guid transponderId);

    /// <summary>
    /// Saves the transponder.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="transponder">The transponder.</param>
    [OperationContract]
    void SaveTransponder(TpAuthentication authentication, out TpFault fault, TransponderDto transponder);

    /// <summary>
    /// Saves the transponder list.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="transponder">The transponder.</param>
    [OperationContract]
    void SaveTransponderList(TpAuthentication authentication, out TpFault fault, List<TransponderDto> transponder);

    /// <summary>
    /// Deletes the transponder.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="transponderIds">The transponder ids.</param>
    [OperationContract]
    void DeleteTransponder(TpAuthentication authentication, out TpFault fault, IEnumerable<Guid> transponderIds);

    /// <summary>
    /// Imports the transponder.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="transponder">The transponder.</param>
    [OperationContract]
    void ImportTransponder(TpAuthentication authentication, out TpFault fault, List<TransponderDto> transponder);

    #endregion Transponder

    #region Info texts
    /// <summary>
    /// Creates the infotext.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="userId">The user identifier.</param>
    /// <returns>given infotextDto</returns>
    [OperationContract]
    InfotextDto CreateInfotext(TpAuthentication authentication, out TpFault fault, Guid? userId);

    /// <summary>
    /// Loads the infotext.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="infotextId">The infotext identifier.</param>
    /// <returns>given infotext</returns>
    [OperationContract]
    InfotextDto LoadInfotext(TpAuthentication authentication, out TpFault fault, Guid infotextId);

    /// <summary>
    /// Saves the infotext.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="infotext">The infotext.</param>
    [OperationContract]
    void SaveInfotext(TpAuthentication authentication, out TpFault fault, InfotextDto infotext);

    /// <summary>
    /// Deletes the infotexts.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="infotextIds">The infotext ids.</param>
    [OperationContract]
    void DeleteInfotexts(TpAuthentication authentication, out TpFault fault, IEnumerable<Guid> infotextIds);
    #endregion Info texts

    #region Clock / Display Master
    /// <summary>
    /// Updates all PZE master.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <returns>given devices</returns>
    [OperationContract]
    List<DeviceDto> UpdateAllPzeMaster(TpAuthentication authentication, out TpFault fault);

    /// <summary>
    /// Updates the PZE master.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    /// <param name="fault">The fault.</param>
    /// <param name="serialNr">The serial nr.</param>
    /// <returns>the device</returns>
    [OperationContract]
    DeviceDto UpdatePzeMaster(TpAuthentication authentication, out TpFault fault, string serialNr);

    /// <summary>
    /// Polls and integrates device data.
    /// </summary>
    /// <param name="authentication">The authentication.</param>
    [OperationContract]
    TpFault PollAndIntegrateDeviceData(TpAuthentication authentication);

    #endregion
  }
}
