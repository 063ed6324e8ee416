/*
 * Exposes time-recording operations (transponders, info texts, devices, device logs, archived time
 * records and settings) as one service, each behind a permission check. Every public method first
 * passes the caller's authentication and a permission string to IInternalAuthentication.Evaluate,
 * which yields a connection and a fault. If there is a fault, it stops at once. Otherwise it runs
 * its work through ExecuteSafeCall, calls the matching business service with that connection and
 * maps the entities to DTOs through the static mapping classes. PollAndIntegrateDeviceData chains
 * device polling, parsing, archiving, worktime evaluation and alive pings in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Datafox.BusinessLayer.Exceptions;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.DataAccessLayer;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.Entities;
using TellaLin.Datafox.Mappings;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Datafox
{
    public class DataFoxService : IDataFoxService
    {
        public static readonly string[] DatafoxApplicationKeys = { "Tp", "PZE" };
        /// <summary>
        /// Created in the signaled state, so a WaitOne on it returns at once until something calls
        /// Reset; being static, it is shared by every instance of the service.
        /// </summary>
        public static readonly System.Threading.ManualResetEvent UpdatePzeMasterEvent = 
            new System.Threading.ManualResetEvent(true);

        /// <summary>
        /// Passes null for every dependency, so the constructor below resolves each one from the
        /// IoC kernel.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DataFoxService()
            : this(null, null, null, null, null, null, null, null, null, null, null, null)
        {

        }

        /// <summary>
        /// Every argument is optional. Each one left null is resolved from IoC.Kernel here, once,
        /// at construction, except the authentication delegate, which is only wrapped in a factory.
        /// Tests can pass fakes for any subset.
        /// </summary>
        public DataFoxService(IInternalAuthentication authenticationService = null,
            IDeviceUploadService deviceUploadService = null, ITransponderService transponderService = null,
            IInfotextService infotextService = null, IDeviceLogService deviceLogService = null,
            ITechLogService techLogService = null, IDeviceManagementService deviceManagementService = null,
            Func<AuthenticationServiceDelegate> tpAuthenticationService = null, AppSettings appSettings = null, 
            IDatafoxConfigurationService configurationService = null, ITimeTrackingService timeTrackingService = null,
            IPzeQueryParser pzeQueryParser = null)
        {
            this.Authentication = authenticationService ??
                IoC.Kernel.Get<IInternalAuthentication>();
            this.DeviceUploadService = deviceUploadService ??
                IoC.Kernel.Get<IDeviceUploadService>();
            this.TransponderService = transponderService ??
                IoC.Kernel.Get<ITransponderService>();
            this.InfotextService = infotextService ??
                IoC.Kernel.Get<IInfotextService>();
            this.DeviceLogService = deviceLogService ??
                IoC.Kernel.Get<IDeviceLogService>();
            this.TechLogService = techLogService ??
                IoC.Kernel.Get<ITechLogService>();
            this.DeviceManagementService = deviceManagementService ??
                IoC.Kernel.Get<IDeviceManagementService>();
            // The default factory asks the kernel for an AuthenticationServiceDelegate each time
            // TpAuthenticationService is read, instead of resolving it once in the constructor.
            this.tpAuthenticationService = tpAuthenticationService ?? 
                (() => IoC.Kernel.Get<AuthenticationServiceDelegate>());
            this.AppSettings = appSettings ?? IoC.Kernel.Get<AppSettings>();
            this.ConfigurationService = configurationService ??
                IoC.Kernel.Get<IDatafoxConfigurationService>();
            this.TimeTrackingService = timeTrackingService ?? IoC.Kernel.Get<ITimeTrackingService>();
            this.PzeQueryParser = pzeQueryParser ?? IoC.Kernel.Get<IPzeQueryParser>();
        }

        protected readonly Func<AuthenticationServiceDelegate> tpAuthenticationService;
        /// <summary>
        /// Every read invokes the factory, so each use in a method body goes through a fresh
        /// resolution when the default factory is in place.
        /// </summary>
        protected AuthenticationServiceDelegate TpAuthenticationService => tpAuthenticationService();

        private IDatafoxConfigurationService ConfigurationService { get; set; }

        private IDeviceUploadService DeviceUploadService { get; set; }

        private IInternalAuthentication Authentication { get; set; }

        private ITransponderService TransponderService { get; set; }

        private IInfotextService InfotextService { get; set; }

        private IDeviceLogService DeviceLogService { get; set; }

        private ITechLogService TechLogService { get; set; }

        private IDeviceManagementService DeviceManagementService { get; set; }

        private AppSettings AppSettings { get; set; }

        private ITimeTrackingService TimeTrackingService { get; set; }
        
        private IPzeQueryParser PzeQueryParser { get; set; }

        /// <summary>
        /// All out values are set to null first, so an early fault leaves every list unset. The
        /// logon permission is checked, then each load runs only while no fault has occurred. Each
        /// load also does its own permission check, so a caller lacking, say, device access gets
        /// the transponders and info texts but a fault and null for devices and settings. The
        /// archive load reports into archiveLogFault instead, so its failure does not stop the
        /// device and settings loads or change the returned fault.
        /// </summary>
        public TpFault GetInitialData(TpAuthentication authentication,
            Guid? restrictInfotextToUserId, bool showOnlyActiveInfoTexts,
            int daysForDeviceLogDtos, int daysForArchiveLogDtos,
            out List<TransponderDto> transponderDtos,
            out List<InfotextDto> infotextDtos, out List<DeviceLogDto> deviceLogDtos,
            out List<ArchiveTableSetDto> archiveLogDtos, out List<DeviceDto> deviceDtos,
            out DatafoxSettingsDto settingsDto, out TpFault archiveLogFault)
        {
            infotextDtos = null;
            transponderDtos = null;
            deviceLogDtos = null;
            archiveLogDtos = null;
            deviceDtos = null;
            archiveLogFault = null;
            settingsDto = null;

            TpFault fault;
            // Only the fault matters here, and the connection is discarded. The loads below each
            // evaluate the authentication again with their own permission.
            this.Authentication.Evaluate(authentication, out fault, "core@logon");
            if (fault == null)
            {
                transponderDtos = this.LoadTransponderOverview(authentication, out fault);
            }
            if (fault == null)
            {
                infotextDtos = this.LoadInfotextOverview(authentication, out fault, 
                    restrictInfotextToUserId, showOnlyActiveInfoTexts);
            }
            if (fault == null)
            {
                deviceLogDtos = this.LoadDeviceLogs(authentication, out fault, daysForDeviceLogDtos);
            }
            if (fault == null)
            {
                // Writes only archiveLogFault, so fault keeps its earlier value, and an empty
                // search string applies no text filter beyond what the data layer does with it.
                archiveLogDtos = this.LoadArchivedTableSets(authentication, out archiveLogFault, 
                    daysForArchiveLogDtos, string.Empty);
            }
            if (fault == null)
            {
                deviceDtos = this.LoadDevices(authentication, out fault);
            }
            if (fault == null)
            {
                settingsDto = this.LoadDatafoxSettings(authentication, out fault);
            }
            return fault;
        }

        /// <summary>
        /// Loads every transponder, maps it and sorts by TransponderId. It then sets IsLicensed on
        /// each one whose user id appears among the licensed user profiles for the application keys
        /// above. For example, transponders for users A, B and C with licensed profiles A and C
        /// flag A and C, while B keeps whatever the mapping gave it.
        /// </summary>
        public List<TransponderDto> LoadTransponderOverview(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@access");
            if (fault != null)
            {
                return null;
            }
            List<TransponderDto> result = null;
            // Captured by the lambdas below, so the licence query can report its fault after the
            // safe call returns.
            TpFault tpFault = null;
            // A fault from an exception takes priority over the licence fault. In both cases
            // result may still hold the sorted list, because it is assigned before the licence
            // query runs.
            fault = this.ExecuteSafeCall(() =>
            {
                var transponderDtos = from transponder in TransponderService.LoadAllTransponder(connection)
                                      select TransponderMapping.ToTransponderDto(transponder);
                result = transponderDtos.OrderBy(transponder => transponder.TransponderId).ToList();

                var licensedUser = new List<UserProfileDto>();
                // A null answer is replaced by an empty list, so the join below then flags nothing
                // instead of throwing.
                TpAuthenticationService.Invoke(s => licensedUser = s.GetLicensedUserProfiles(out tpFault, authentication, DatafoxApplicationKeys.ToList()) ?? new List<UserProfileDto>());

                // Join matches on user id and yields the transponder itself. A transponder matched
                // by several profiles is yielded more than once and simply gets the flag set
                // again.
                foreach (var db in result.Join(licensedUser, t => t.User.Id, l => l.Id, (transponder, license) => transponder))
                {
                    db.IsLicensed = true;
                }
            }) ?? tpFault;
            return result;
        }

        /// <summary>
        /// The user restriction and the active-only flag are passed through to the search
        /// unchanged. Results are sorted by ValidUntil descending, so the latest expiry comes
        /// first.
        /// </summary>
        public List<InfotextDto> LoadInfotextOverview(TpAuthentication authentication,
            out TpFault fault, Guid? restrictToUserId, bool onlyActive)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "infotext@access");
            if (fault != null)
            {
                return null;
            }
            List<InfotextDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbInfotexts = InfotextService.SearchInfotexts(connection, restrictToUserId, onlyActive);
                var infotextDtos = from infotext in dbInfotexts select InfotextMapping.ToInfotextDto(infotext);
                result = infotextDtos.OrderByDescending(infotext => infotext.ValidUntil).ToList();
            });
            return result;
        }

        /// <summary>
        /// The day count goes to the data layer as given. Logs keep the order in which the service
        /// returns them.
        /// </summary>
        public List<DeviceLogDto> LoadDeviceLogs(TpAuthentication authentication,
            out TpFault fault, int days)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "devicelogs@access");
            if (fault != null)
            {
                return null;
            }
            List<DeviceLogDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbLogs = this.DeviceLogService.LoadDeviceLog(connection, days);
                result = dbLogs.Select(log => DeviceLogMapping.ToDeviceLogDto(log)).ToList();
            });
            return result;
        }

        /// <summary>
        /// The body matches LoadDeviceOverview, but this one requires the device access permission
        /// rather than only the logon permission.
        /// </summary>
        public List<DeviceDto> LoadDevices(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@access");
            if (fault != null)
            {
                return null;
            }
            List<DeviceDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbDevice = this.DeviceManagementService.LoadAllDevices(connection);
                result = dbDevice.Select(device => DeviceMapping.ToDeviceDto(device)).ToList();
            });
            return result;
        }

        /// <summary>
        /// Returns archived time-record sets from the last number of days, with each record linked
        /// to its device. The data layer is given the configured MaxSearchResults limit and the
        /// search text.
        /// </summary>
        public List<ArchiveTableSetDto> LoadArchivedTableSets(TpAuthentication authentication,
            out TpFault fault, int days, string searchString)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "timelogs@access");
            if (fault != null)
            {
                return null;
            }
            List<ArchiveTableSetDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                // Indexes all devices by serial number. ToDictionary throws on a duplicate or null
                // serial, which ExecuteSafeCall turns into the returned fault, leaving result
                // null.
                var dbDevices = this.DeviceManagementService.LoadAllDevices(connection).ToDictionary(d => d.SerialNr, d => d);
                var dbLogs = this.DeviceLogService.LoadArchiveTableSets(connection, days, AppSettings.MaxSearchResults, searchString);
                result = dbLogs.Select(log =>
                {
                    IDevice device = null;
                    // A null key would make TryGetValue throw, so records without a serial skip
                    // the lookup. Records with an unknown serial also leave device null, and the
                    // mapping gets null for both.
                    if (!string.IsNullOrEmpty(log.SerialNr))
	                {
		                dbDevices.TryGetValue(log.SerialNr, out device);
	                }
                    return ArchiveTableSetMapping.ToArchiveTableSetDto(log, device);
                }).ToList();
            });
            return result;
        }
        
        /// <summary>
        /// Same device linking as LoadArchivedTableSets, but the filter comes from the mapped
        /// search DTO, and no MaxSearchResults value is passed here.
        /// </summary>
        public List<ArchiveTableSetDto> SearchArchivedTableSets(TpAuthentication authentication,
            out TpFault fault, ArchiveTableSetSearchDto searchDto)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "timelogs@access");
            if (fault != null)
            {
                return null;
            }
            List<ArchiveTableSetDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                // Throws on a duplicate or null serial number, as in LoadArchivedTableSets, which
                // fails the whole search.
                var dbDevices = this.DeviceManagementService.LoadAllDevices(connection).ToDictionary(d => d.SerialNr, d => d);
                var search = ArchiveTableSetMapping.ToArchiveTableSetSearch(searchDto);
                var dbLogs = this.DeviceLogService.SearchArchivedTableSets(connection, search);
                result = dbLogs.Select(log =>
                {
                    IDevice device = null;
                    if (!string.IsNullOrEmpty(log.SerialNr))
	                {
		                dbDevices.TryGetValue(log.SerialNr, out device);
	                }
                    return ArchiveTableSetMapping.ToArchiveTableSetDto(log, device);
                }).ToList();
            });
            return result;
        }

        /// <summary>
        /// Requires only the logon permission, so users without device access can still list
        /// devices.
        /// </summary>
        public List<DeviceDto> LoadDeviceOverview(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "core@logon");
            if (fault != null)
            {
                return null;
            }
            List<DeviceDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbDevice = this.DeviceManagementService.LoadAllDevices(connection);
                result = dbDevice
                    .Select(device => DeviceMapping.ToDeviceDto(device)).ToList();
            });
            return result;
        }

        /// <summary>
        /// The port is not taken from the caller but always comes from AppSettings.DevicePort.
        /// </summary>
        public DeviceDto AddDeviceManually(TpAuthentication authentication, out TpFault fault,
            string description, string deviceIpAddress)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@manage");
            if (fault != null)
            {
                return null;
            }
            DeviceDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var device = this.DeviceManagementService.AddDeviceManually(
                    connection, description, deviceIpAddress, AppSettings.DevicePort);
                result = DeviceMapping.ToDeviceDto(device);
            });
            return result;
        }

        /// <summary>
        /// Needs no address from the caller; only the configured DevicePort is passed to the device
        /// management service.
        /// </summary>
        public DeviceDto AddDeviceAutomatically(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@manage");
            if (fault != null)
            {
                return null;
            }
            DeviceDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var device = this.DeviceManagementService.AddDeviceAutomatically(
                    connection, AppSettings.DevicePort);
                result = DeviceMapping.ToDeviceDto(device);
            });
            return result;
        }

        /// <summary>
        /// Returns nothing, so the out fault is the only sign of success or failure.
        /// </summary>
        public void DeleteDevices(TpAuthentication authentication, out TpFault fault, IEnumerable<Guid> deviceIds)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                this.DeviceManagementService.DeleteDevices(connection, deviceIds);
            });
        }

        /// <summary>
        /// The transponder is created by the service and returned mapped to a DTO. Whether it is
        /// already stored depends on TransponderService.
        /// </summary>
        public TransponderDto CreateTransponder(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return null;
            }
            TransponderDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbTransponder = this.TransponderService.CreateTransponder(connection);
                result = TransponderMapping.ToTransponderDto(dbTransponder);
            });
            return result;
        }

        /// <summary>
        /// Loads by the transponder record id, which is a Guid and not the TransponderId string
        /// shown on the device.
        /// </summary>
        public TransponderDto LoadTransponder(TpAuthentication authentication, out TpFault fault, Guid transponderId)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return null;
            }
            TransponderDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbTransponder = this.TransponderService.LoadTransponder(connection, transponderId);
                result = TransponderMapping.ToTransponderDto(dbTransponder);
            });
            return result;
        }

        /// <summary>
        /// Searches with a stub that sets only UserId and takes the first match. A user without a
        /// transponder gives a null result and no fault.
        /// </summary>
        public TransponderDto LoadTransponderForUser(TpAuthentication authentication, out TpFault fault, Guid userId)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return null;
            }
            TransponderDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                // Only UserId is set on the stub; the other search criteria keep their defaults.
                ITransponderSearch searchStub = new TransponderSearchStub() { UserId = userId };
                var transponder = TransponderService.SearchForTransponder(connection, searchStub).FirstOrDefault();
                result = transponder != null ? TransponderMapping.ToTransponderDto(transponder) : null;
            });
            return result;
        }

        /// <summary>
        /// Wraps the single entity in an array so it can use the same batch save as
        /// SaveTransponderList.
        /// </summary>
        public void SaveTransponder(TpAuthentication authentication, out TpFault fault, TransponderDto transponderDto)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                var dbTransponder = TransponderMapping.ToTransponder(transponderDto);
                TransponderService.SaveTransponder(connection, new[] { dbTransponder });
            });
        }

        /// <summary>
        /// ToList maps every DTO before the save call, so one DTO that fails to map aborts the
        /// whole batch before anything is written.
        /// </summary>
        public void SaveTransponderList(TpAuthentication authentication, out TpFault fault, List<TransponderDto> transponderList)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                var transponders = transponderList
                    .Select(t => TransponderMapping.ToTransponder(t)).ToList();
                TransponderService.SaveTransponder(connection, transponders);
            });
        }

        public void DeleteTransponder(TpAuthentication authentication, out TpFault fault,
            IEnumerable<Guid> transponderIds)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                TransponderService.DeleteTransponder(connection, transponderIds);
            });
        }

        /// <summary>
        /// Synchronises stored transponders with an imported list, matching entries by user logon
        /// name. An entry with a blank TransponderId deletes the stored transponder for that user.
        /// An entry with an id updates the stored one, or creates a new one if the user has none.
        /// Example: stored alice→T1 and bob→T2, imported alice with a blank id, bob→T9 and
        /// carol→T5. alice's is deleted, bob's is set to T9, carol's is inserted.
        /// </summary>
        public void ImportTransponder(TpAuthentication authentication, out TpFault fault, List<TransponderDto> transponderList)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "transponder@import");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                // Materialised once, so the delete and update joins below see the same snapshot.
                // Entities deleted in the next step are still in this list.
                var allTransponder = TransponderService.LoadAllTransponder(connection).ToList();

                foreach (var user in transponderList)
                {
                    // Lower-cases the caller's DTOs in place, and a null name becomes empty.
                    // The joins below match stored logon names ignoring case.
                    user.User.LogonName = user.User.LogonName != null ? user.User.LogonName.ToLowerInvariant() : string.Empty;
                }

                // Whitespace-only ids count as blank, so such entries request deletion rather than
                // an update.
                var noTransponderIdList = transponderList.Where(t => string.IsNullOrWhiteSpace(t.TransponderId)).ToList();

                // Yields the stored entity id once for each matching pair, so a name repeated
                // among blank entries repeats the id in the delete list.
                var deleteTransponderIds = allTransponder.Join(noTransponderIdList,
                        e => e.User.LogonName, d => d.User.LogonName, (e, d) => e.Id, StringComparer.OrdinalIgnoreCase).ToList();
                TransponderService.DeleteTransponder(connection, deleteTransponderIds);

                var transponderIdList = transponderList.Where(t => !string.IsNullOrWhiteSpace(t.TransponderId)).ToList();
                // The result selector overwrites TransponderId on the stored entity itself and
                // returns it, so the update list holds the loaded entities with their new ids.
                var updateTransponder = allTransponder.Join(transponderIdList,
                        e => e.User.LogonName, d => d.User.LogonName, (e, d) =>
                        {
                            e.TransponderId = d.TransponderId;
                            return e;
                        }, StringComparer.OrdinalIgnoreCase)
                    .ToList();
                // Removes blank entries and entries that matched a stored user. What is left is
                // new users, mapped to new entities. The removed items are the very DTO instances
                // from transponderList, and Except compares them with the DTO type's equality.
                // Except also yields each distinct element only once.
                var insertTransponder = transponderList
                    .Except(noTransponderIdList)
                    .Except(allTransponder.Join(transponderIdList, e => e.User.LogonName, d => d.User.LogonName, (e, d) => d, StringComparer.OrdinalIgnoreCase))
                    .Select(t => TransponderMapping.ToTransponder(t))
                    .ToList();

                // Updates and inserts go to the service in a single save call, after the deletions
                // have already been issued.
                TransponderService.SaveTransponder(connection, updateTransponder.Concat(insertTransponder));
            });
        }

        /// <summary>
        /// The user id is optional and is passed to the service unchanged, so a null creates an
        /// info text not tied to a user.
        /// </summary>
        public InfotextDto CreateInfotext(TpAuthentication authentication,
            out TpFault fault, Guid? userId)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "infotext@manage");
            if (fault != null)
            {
                return null;
            }
            InfotextDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var infotext = InfotextService.CreateInfotext(connection, userId);
                result = InfotextMapping.ToInfotextDto(infotext);
            });
            return result;
        }

        /// <summary>
        /// The record is loaded through the manage permission, not the access permission that the
        /// overview uses.
        /// </summary>
        public InfotextDto LoadInfotext(TpAuthentication authentication,
            out TpFault fault, Guid infotextId)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "infotext@manage");
            if (fault != null)
            {
                return null;
            }
            InfotextDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbInfotext = InfotextService.LoadInfotext(connection, infotextId);
                result = InfotextMapping.ToInfotextDto(dbInfotext);
            });
            return result;
        }

        /// <summary>
        /// The DTO is mapped back to an entity and saved as a whole. The mapping decides which
        /// fields reach the store.
        /// </summary>
        public void SaveInfotext(TpAuthentication authentication, out TpFault fault,
            InfotextDto infotextDto)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "infotext@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                var dbInfotext = InfotextMapping.ToInfotext(infotextDto);
                this.InfotextService.SaveInfotext(connection, dbInfotext);
            });
        }

        public void DeleteInfotexts(TpAuthentication authentication,
            out TpFault fault, IEnumerable<Guid> infotextIds)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "infotext@manage");
            if (fault != null)
            {
                return;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                this.InfotextService.DeleteInfotexts(connection, infotextIds);
            });
        }

        /// <summary>
        /// Sets an UploadAll service request on every device whose IP connection type is Active or
        /// SemiAutomatic. It then reloads all devices, not only the flagged ones, so the caller
        /// sees the whole list with its new request state.
        /// </summary>
        public List<DeviceDto> UpdateAllPzeMaster(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@update");
            if (fault != null)
            {
                return null;
            }
            List<DeviceDto> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                this.DeviceManagementService.SetServiceRequest(connection, ServiceRequest.UploadAll,
                    new[] { IpConnectionType.Active, IpConnectionType.SemiAutomatic });
                var dbDevice = this.DeviceManagementService.LoadAllDevices(connection);
                result = dbDevice.Select(device => DeviceMapping.ToDeviceDto(device)).ToList();
            });
            return result;
        }

        /// <summary>
        /// An unknown serial number returns null with no fault. IP devices in Active or
        /// SemiAutomatic mode only get an UploadAll request. Every other device, for example a
        /// serial one or an IP device in LegacyPolling mode, is uploaded right away through
        /// DeviceUploadService.UpdateDevice. The first device returned is mapped.
        /// </summary>
        public DeviceDto UpdatePzeMaster(TpAuthentication authentication, out TpFault fault, string serialNr)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@update");
            if (fault != null)
            {
                return null;
            }
            IEnumerable<IDevice> result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var device = DeviceManagementService.LoadDeviceBySerialNr(connection, serialNr);
                if (device == null)
                {
                    return;
                }
                if (device.Connection == ConnectionType.IP &&
                    (device.IpConnectionType == IpConnectionType.Active ||
                     device.IpConnectionType == IpConnectionType.SemiAutomatic))
                {
                    result = DeviceManagementService.SetServiceRequest(connection, new[] { device.Id }, ServiceRequest.UploadAll);
                }
                else
                {
                    result = new[] { DeviceUploadService.UpdateDevice(connection, device.Id) };
                }
            });
            // result stays null when the device was not found or the safe call failed, and the
            // mapping is then skipped.
            return result != null
                ? DeviceMapping.ToDeviceDto(result.FirstOrDefault())
                : null;
        }

        /// <summary>
        /// Reading uses the datafox access permission, while SaveDatafoxSettings needs a separate
        /// manage permission.
        /// </summary>
        public DatafoxSettingsDto LoadDatafoxSettings(TpAuthentication authentication, out TpFault fault)
        {
            var connection = this.Authentication.Evaluate(authentication, out fault, "datafox@access");
            if (fault != null)
            {
                return null;
            }
            DatafoxSettingsDto result = null;
            fault = this.ExecuteSafeCall(() =>
            {
                var dbSettings = ConfigurationService.LoadDatafoxSettings(connection);
                result = DatafoxSettingsMapping.ToDatafoxSettingsDto(dbSettings);
            });
            return result;
        }

        /// <summary>
        /// Returns the fault directly instead of through an out parameter, so the caller gets null
        /// on success.
        /// </summary>
        public TpFault SaveDatafoxSettings(TpAuthentication authentication,
            DatafoxSettingsDto settingsDto)
        {
            TpFault fault;
            var connection = this.Authentication.Evaluate(authentication, out fault, "dfsettings@manage");
            if (fault != null)
            {
                return fault;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                var dbSettings = DatafoxSettingsMapping.ToDatafoxSettings(settingsDto);
                ConfigurationService.SaveDatafoxSettings(connection, dbSettings);
            });
            return fault;
        }

        /// <summary>
        /// Polls every LegacyPolling device for time records and archives the parsed records. It
        /// then evaluates all unprocessed archive logs, including ones left from earlier runs, in
        /// LoggedTime order, and finally sends an alive ping for each device that polled without an
        /// exception. Errors for one device or one record are logged and skipped. Only a failed
        /// device search, no devices at all, or an archive or load failure ends the whole call with
        /// a fault.
        /// </summary>
        public TpFault PollAndIntegrateDeviceData(TpAuthentication authentication)
        {
            TpFault fault;
            var connection = this.Authentication.Evaluate(authentication, out fault, "device@access");
            if (fault != null)
            {
                return fault;
            }
            fault = this.ExecuteSafeCall(() =>
            {
                var devices = DeviceManagementService.SearchDevices(connection, new DeviceSearchStub()
                {
                    IpConnectionType = IpConnectionType.LegacyPolling
                }).ToList();
                // Thrown inside the safe call, so an installation with no polling devices gets a
                // fault back rather than an empty run.
                if (!devices.Any())
                {
                    throw new NoDeviceFoundException();
                }
                var records = new List<IPzeTableSet>();
                var updatedDevices = new List<IDevice>();
                foreach (var device in devices)
                {
                    try
                    {
                        // An exception while polling or parsing drops this device's records and
                        // keeps it out of updatedDevices, so it gets no alive ping.
                        var queryResponse = this.DeviceUploadService.PollTimeRecordingRecords(connection, device.Id);
                        var newRecords = queryResponse
                            .Select(r => PzeQueryParser.ParseTableSetRequest(r, out var acceptSendRequest))
                            .Where(r => r != null)
                            .ToList();
                        records.AddRange(newRecords);
                        updatedDevices.Add(device);
                    }
                    catch (Exception e)
                    {
                        IoC.TechLogService.LogException(this.GetType(), e);
                    }
                }

                // Called even when no records were parsed. The load that follows therefore still
                // handles logs left unprocessed by earlier runs.
                TimeTrackingService.ArchiveLogs(connection, records);
                // Sorting by LoggedTime makes the search below find the chronologically next entry
                // for the same transponder.
                records = TimeTrackingService.LoadUnprocessedArchiveLogs(connection).OrderBy(r => r.LoggedTime).ToList();
                foreach (var record in records)
                {
                    if (record == null)
                    {
                        continue;
                    }
                    var transponder = record.TransponderId;
                    // Skips to this record by reference, then takes the first later Start or End
                    // for the same transponder. For X: Start 08:00, Entrance 08:05, End 16:00, the
                    // Start gets the 16:00 End as its partner and the End gets null. Each record
                    // scans the rest of the list.
                    var otherRecord = records
                        .SkipWhile(e => e != record).FirstOrDefault(e => e.TransponderId == transponder &&
                                                 e != record && (e.Usage == TimeEntryUsage.Start ||
                                                                 e.Usage == TimeEntryUsage.End));
                    try
                    {
                        // Usage values other than Start, End and Entrance fall through the switch
                        // and are not evaluated.
                        switch (record.Usage)
                        {
                            case TimeEntryUsage.Start:
                            case TimeEntryUsage.End:
                                TimeTrackingService.EvaluateWorktimeLogging(connection, record, otherRecord);
                                break;

                            case TimeEntryUsage.Entrance:
                                TimeTrackingService.EvaluateEntranceLogging(connection, record);
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged through the static IoC logger rather than the injected
                        // TechLogService, and the loop moves on to the next record.
                        IoC.TechLogService.LogException(this.GetType(), e);
                    }
                }
                // Only devices whose poll succeeded are pinged. A failed ping is logged and does
                // not stop the pings for the others.
                foreach (var device in updatedDevices)
                {
                    try
                    {
                        this.DeviceManagementService.UpdateAlivePing(connection, device.SerialNr);
                    }
                    catch (Exception e)
                    {
                        IoC.TechLogService.LogException(this.GetType(), e);
                    }
                }
            });
            return fault;
        }

        /// <summary>
        /// Runs the action through ServiceHelper with a handler that logs any exception under this
        /// class's type. The value returned is what every method above stores as its fault.
        /// </summary>
        protected TpFault ExecuteSafeCall(Action action)
        {
            return ServiceHelper.ExecuteSafeCall(
                exc => TechLogService.LogException(this.GetType(), exc),
                action);
        }
    }
}
