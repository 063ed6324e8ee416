/*
 * Loads, searches, saves and deletes device records, and picks free channel numbers for new
 * devices. Reads go through a LinqProvider opened on the given connection. Their results are
 * materialized with ToList or FirstOrDefault before the provider is disposed. Writes run in a
 * Transaction that is committed at the end. SaveDevice chooses between insert and update by first
 * loading the stored row with the same Id, and DeleteDevices removes transponder links before the
 * device rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Data;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;

using TellaLin.Common.DataAccess;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DeviceManager : DatafoxDataAccessBase, IDeviceManager
    {
        public DeviceManager(ITechLogService logService)
            : base(logService)
        {
        }

        public IEnumerable<IDevice> LoadAllDevices(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadAllDevices");
            using (var dao = new LinqProvider(connection))
            {
                // ToList loads every device while the provider is still open.
                return dao.Devices.ToList();                
            }
        }

        public IEnumerable<IDevice> SearchDevices(ITellaLinConnection connection, IDeviceSearch deviceSearch)
        {
            // A null search becomes an empty stub, so each filter can read its fields.
            deviceSearch = deviceSearch ?? new DeviceSearchStub();
            TechLogService.LogMethodInvocation(GetType(), "SearchDevices", deviceSearch);

            using (var dao = new LinqProvider(connection))
            {
                var v = dao.Devices;

                // This keeps devices with any pending request. A specific ServiceRequest below
                // narrows the result further, and the two filters combine.
                if (deviceSearch.IsServiceRequested)
                {
                    v = v.Where(device => device.ServiceRequest != ServiceRequest.None);
                }

                if (deviceSearch.ServiceRequest != ServiceRequest.None)
                {
                    v = v.Where(device => (device.ServiceRequest == deviceSearch.ServiceRequest));
                }

                if (!string.IsNullOrEmpty(deviceSearch.IpAddress))
                {
                    v = v.Where(device => (device.IpAddress == deviceSearch.IpAddress));
                }

                // Undefined counts as any type, and only the other values filter.
                if (deviceSearch.IpConnectionType != DataAccessLayer.Device.IpConnectionType.Undefined)
                {
                    v = v.Where(device => (device.IpConnectionType == deviceSearch.IpConnectionType));
                }

                if (!string.IsNullOrEmpty(deviceSearch.Description))
                {
                    // Case-insensitive substring match on the trimmed texts, the same rule the
                    // device log search uses.
                    v = v.Where(device => (device.Description.Trim().ToUpper().Contains(deviceSearch.Description.Trim().ToUpper())));
                }

                if (!string.IsNullOrEmpty(deviceSearch.SerialNr))
                {
                    // The serial number must match exactly, with no trimming or case folding.
                    v = v.Where(device => device.SerialNr == deviceSearch.SerialNr);
                }

                return v.ToList();
            }
        }

        public IDevice SaveDevice(ITellaLinConnection connection, IDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            TechLogService.LogMethodInvocation(GetType(), "SaveDevice", device);

            using (var ta = new Transaction(this, connection))
            {
                // Loading by Id decides the path: no stored row means the device is new and will
                // be inserted.
                var entity = ta.Mapper.FlatLoad(typeof(Device), device.Id) as Device;
                if (entity == null)
                {
                    // The clone gives a mapped Device. It is flagged new so the save treats it as
                    // an insert.
                    entity = ObjectHelper.Clone<Device, IDevice>(device);
                    entity.IsNew = true;
                }
                else
                {
                    // Copies the caller's values onto the loaded entity and flags it as existing,
                    // so the save updates the stored row.
                    ObjectHelper.CopyMembers(device, entity);
                    entity.IsNew = false;
                }

                ta.Mapper.FlatSave(entity);
                ta.Commit();

                // Returns the saved Device entity, not the object the caller passed in.
                return entity;
            }
        }

        public void DeleteDevices(ITellaLinConnection connection, IEnumerable<Guid> deviceIds)
        {
            if (deviceIds == null)
            {
                throw new ArgumentNullException("deviceIds");
            }

            using (var ta = new Transaction(this, connection))
            {
                // The cast requires a persister that implements INativePersister; otherwise an
                // InvalidCastException is thrown.
                var persister = (INativePersister)ta.Mapper.Persister;

                foreach (var deviceId in deviceIds)
                {
                    // For each id, transponder links whose PROPERTY column holds the device id are
                    // removed before the device row itself.
                    persister.ExecuteWithParameter("DELETE FROM #SR#DF_TRANSPONDER_DEVICE WHERE PROPERTY=@p01", deviceId);
                    persister.ExecuteWithParameter("DELETE FROM #SR#DF_DEVICES WHERE ID=@p01", deviceId);
                }
                
                // All deletes share this one commit. An empty id list commits without deleting
                // anything.
                ta.Commit();
            }
        }

        public IDevice LoadDevice(ITellaLinConnection connection, Guid pzeMasterId)
        {
            if (pzeMasterId == Guid.Empty)
            {
                throw new ArgumentException("The PzeMasterId is Empty", "pzeMasterId");
            }

            using (var dao = new LinqProvider(connection))
            {
                // Returns null when no device has that Id.
                return dao.Devices.FirstOrDefault(pze => pze.Id == pzeMasterId);
            }
        }

        public IDevice CreateDevice()
        {
            // The new Device is not saved; it stays in memory until passed to SaveDevice.
            return new Device();
        }

        /// <summary>
        ///     Get the next free Channel Id for the Device
        /// </summary>
        public int GetNewChannelId(ITellaLinConnection connection)
        {
            using (var dao = new LinqProvider(connection))
            {
                var devices = dao.Devices;
                // The search starts at one more than the device count and scans downward. Example:
                // devices on channels 1, 2 and 4 give a start of 4, which is taken, so 3 is
                // returned. Devices on 1, 2 and 3 return 4.
                var firstChannel = devices.Count() + 1;
                var freeChannel = firstChannel;

                while (freeChannel > 0)
                {
                    // Each probe runs a separate lookup against the devices query.
                    if (devices.FirstOrDefault(d => d.ChannelId == freeChannel) == null)
                        return freeChannel;

                    freeChannel--;
                }

                // This point is reached only when every channel from 1 to firstChannel is taken.
                // The scan then continues upward, stopping below 250.
                freeChannel = firstChannel + 1;

                while (freeChannel < 250)
                {
                    if (devices.FirstOrDefault(d => d.ChannelId == freeChannel) == null)
                        return freeChannel;

                    freeChannel++;
                }
            }

            // Thrown when neither scan found a free channel, which caps channel numbers below 250.
            throw new NotSupportedException("We could not found any unused channel");
        }
    }
}
