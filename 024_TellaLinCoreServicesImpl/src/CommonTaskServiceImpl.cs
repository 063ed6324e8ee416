using System.Collections.Generic;
using System.Linq;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The common tasks, which belong to no project and which the projects inherit.
    /// </summary>
    public class CommonTaskServiceImpl : ServiceImplBase, Contracts.ICommonTaskService
    {
        public List<TaskDto> GetActiveCommonTasks(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_DOWNLOAD_PROJECTS, out fault,
                connection => Factory.ProjectService.GetCommonTasks(connection).Select(MappingDefinitions.ToTaskDto).ToList());
        }
    }
}
