CREATE TABLE MasterDepartment (MasterDepartmentId INTEGER PRIMARY KEY);
CREATE TABLE MasterEmployementType (MasterEmployementTypeId INTEGER PRIMARY KEY);
CREATE TABLE Employee (
    EmpId INTEGER PRIMARY KEY,
    MasterDepartmentId INTEGER NOT NULL REFERENCES MasterDepartment,
    MasterEmployementTypeId INTEGER NOT NULL REFERENCES MasterEmployementType
);
CREATE TABLE Attendance (
    AttendanceId INTEGER PRIMARY KEY,
    EmployeeId INTEGER NOT NULL REFERENCES Employee
);
CREATE TABLE CompensatoryOffDetails (
    CompensatoryOffDetailsId INTEGER PRIMARY KEY,
    AllocatedTo INTEGER NOT NULL REFERENCES Employee,
    AllocatedBy INTEGER NOT NULL REFERENCES Employee
);
CREATE TABLE EmployeeManagerMap (
    EmployeeManagerMapId INTEGER PRIMARY KEY,
    EmployeeId INTEGER NOT NULL REFERENCES Employee,
    ManagerId INTEGER NOT NULL REFERENCES Employee
);
CREATE TABLE LeaveType (LeaveTypeId INTEGER PRIMARY KEY);
CREATE TABLE LeaveStatus (LeaveStatusId INTEGER PRIMARY KEY);
CREATE TABLE SessionType (SessionTypeId INTEGER PRIMARY KEY);
CREATE TABLE LeaveDetail (
    LeaveDetailId INTEGER PRIMARY KEY,
    EmployeeId INTEGER NOT NULL REFERENCES Employee,
    ApproverId INTEGER NOT NULL REFERENCES Employee,
    LeaveTypeId INTEGER NOT NULL REFERENCES LeaveType,
    LeaveStatusId INTEGER NOT NULL REFERENCES LeaveStatus,
    StartSessionId INTEGER NOT NULL REFERENCES SessionType,
    EndSessionId INTEGER NOT NULL REFERENCES SessionType
);
CREATE TABLE MasterDesignation (MasterDesignationId INTEGER PRIMARY KEY);
CREATE TABLE EmployeeRoleMap (EmployeeRoleMapId INTEGER PRIMARY KEY);
CREATE TABLE MasterEmployementStatus (MasterEmployementStatusId INTEGER PRIMARY KEY);
CREATE TABLE Holiday (HolidayId INTEGER PRIMARY KEY);
CREATE TABLE HolidayType (HolidayTypeId INTEGER PRIMARY KEY);
CREATE TABLE LeaveAllocation (LeaveAllocationId INTEGER PRIMARY KEY);
CREATE TABLE LeaveApproverDetail (LeaveApproverDetailsId INTEGER PRIMARY KEY);
CREATE TABLE Login (LoginId INTEGER PRIMARY KEY);
CREATE TABLE Office (OfficeId INTEGER PRIMARY KEY);
CREATE TABLE OfficeEmployeeMap (OfficeEmployeeMapId INTEGER PRIMARY KEY);
CREATE TABLE MasterUserRole (MasterUserRoleId INTEGER PRIMARY KEY);
CREATE TABLE WifiRouter (WifiRouterId INTEGER PRIMARY KEY);
CREATE TABLE User (UserId INTEGER PRIMARY KEY);
CREATE TABLE MasterBillingStatus (MasterBillingStatusId INTEGER PRIMARY KEY);
CREATE TABLE MasterExperience (MasterExperienceId INTEGER PRIMARY KEY);
CREATE TABLE MasterSkills (MasterSkillsId INTEGER PRIMARY KEY);
CREATE TABLE Device (DeviceId INTEGER PRIMARY KEY);
