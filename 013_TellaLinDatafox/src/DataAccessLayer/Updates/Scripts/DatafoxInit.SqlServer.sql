-- Settings of a new Datafox database: time records that name no project go to the core's default
-- project (ProjectDefaults.DEFAULT_PROJECT), times are rounded to the minute, badge ids have 13 digits.
-- One statement per block, each block ends with a line holding only GO. #SR# is the schema prefix.

INSERT INTO #SR#DF_GLOBAL_SETTINGS (Id, DEFAULT_PROJECT, DEFAULT_TASK, BUSINESS_TRIP_PROJECT, PRECISION_IN_MINUTES, LENGTH_ID)
VALUES ('5d0f7c7e-3b8a-4f4e-9a53-2f6b8e0c1d42', '198ef0f3-8a9a-4149-932f-3018959f268c', NULL, NULL, 1, 13)
GO
