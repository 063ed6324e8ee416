using System;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Wpf.Common.UI.Mappings;
using Xunit;

namespace TellaLin.Tests.Client
{
    /// <summary>
    /// 017's mappings as the Studio and Watcher controllers set them up. The picker items are view
    /// models (WPF), so only their maps' checks run here; the restricted save maps records alone.
    /// </summary>
    public class MappingTests
    {
        [Fact]
        public void EveryMapPassesItsCheckAndARestrictedSaveCarriesTheEntrysAssignmentAndDescription()
        {
            TaskDtoMapping.Init();
            ProjectDtoMapping.Init();
            CustomerDtoMapping.Init();
            TimeEntryDtoMapping.Init();

            var entry = new TimeEntryDto
            {
                Id = Guid.NewGuid(),
                ProjectId = Guid.NewGuid(),
                TaskId = Guid.NewGuid(),
                CustomerId = Guid.NewGuid(),
                Description = "Review"
            };
            var restricted = TimeEntryDtoMapping.ToRestrictedTimeEntryDto(entry);
            Assert.Equal(entry.Id, restricted.Id);
            Assert.Equal(entry.ProjectId, restricted.ProjectId);
            Assert.Equal(entry.TaskId, restricted.TaskId);
            Assert.Equal(entry.CustomerId, restricted.CustomerId);
            Assert.Equal("Review", restricted.Description);

            var running = new ActiveTimeEntryDto { Id = Guid.NewGuid(), Description = "Standup" };
            Assert.Equal(running.Id, TimeEntryDtoMapping.ToRestrictedTimeEntryDto(running).Id);
            Assert.Equal("Standup", TimeEntryDtoMapping.ToRestrictedTimeEntryDto(running).Description);
        }
    }
}
