-- Settings of a new core database: autoregistration of unknown logons is allowed, with Edit rights.
-- One statement per block, each block ends with a line holding only GO. #SR# is the schema prefix.

INSERT INTO #SR#TP_SETTINGS (Id, GroupKey, UserId, Parameter, ParameterType, SequenceNr, BooleanValue)
VALUES ('579165b1-cca8-43ee-be30-c90d0dfd10f1', 'Autoregistration', NULL, 'IsAutoregistrationAllowed', 'System.Boolean', 0, 1)
GO

INSERT INTO #SR#TP_SETTINGS (Id, GroupKey, UserId, Parameter, ParameterType, SequenceNr, StringValue)
VALUES ('8dd5181f-849d-48b6-8215-6bcbe68c1375', 'Autoregistration', NULL, 'DefaultUserRights', 'TellaLin.Enums.Users.UserRights', 0, 'Edit')
GO

INSERT INTO #SR#TP_SETTINGS (Id, GroupKey, UserId, Parameter, ParameterType, SequenceNr, BooleanValue)
VALUES ('69d4996e-a761-485a-aea3-22621e256dc2', 'Autoregistration', NULL, 'IsAutomaticLicensing', 'System.Boolean', 0, 0)
GO

-- The default project (ProjectDefaults.DEFAULT_PROJECT) of the time recordings that name no project.
INSERT INTO #SR#TP_PROJECTS (Id, ProjectName, ProjectLifeCycle, DontInheritCommonTasks)
VALUES ('198ef0f3-8a9a-4149-932f-3018959f268c', 'NN', 2, 0)
GO
