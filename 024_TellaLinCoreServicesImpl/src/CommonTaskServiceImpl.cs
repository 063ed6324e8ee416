using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Dao.Projects;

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

        /// <summary>
        /// Stores new or changed common tasks (Watcher's edit projects); a deleted one stays, marked.
        /// </summary>
        public TpFault SaveCommonTasks(TpAuthentication authentication, List<TaskDto> tasks)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_COMMONTASKS,
                connection => Factory.ProjectService.SaveCommonTasks(connection, tasks.Select(t => Mapper.Map<TaskDto, TaskStub>(t)).ToList()));
        }
    }
}
