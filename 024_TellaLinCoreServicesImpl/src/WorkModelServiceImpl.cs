using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;
using TellaLin.Dao.Users;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The working days of the caller's identity as his working time model expects them.
    /// </summary>
    public class WorkModelServiceImpl : ServiceImplBase, Contracts.IWorkModelService
    {
        /// <summary>
        /// One working day per date from the start to the end date, in date order.
        /// </summary>
        public List<WorkdayDto> GetWorkDayModels(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
                Factory.WorkModelService.GetWorkDayModels(connection, IdentityId, startDate, endDate).OrderBy(d => d.Key)
                    .Select(d => Mapper.Map<IWorkday, WorkdayDto>(d.Value)).ToList());
        }
    }
}
