/*
 * Checks against a SQLite file that entities are stored and then read back with their
 * relationships intact. The constructor rebuilds ixtelin.db from schema.sql, and xUnit creates a
 * new instance for each test. Save writes each entity in its own short-lived context, and each
 * test then reads in a separate context, so the assertions see stored rows rather than objects
 * still tracked from the write. Several tests pin which collection of a numbered pair each
 * relationship fills.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using IxtelinEntities.Entities;
using Xunit;

namespace LanveRix.Tests
{
    public class IxtelinDbContextTests
    {
        /// <summary>
        /// Deletes ixtelin.db and recreates it by running all of schema.sql as one command;
        /// File.Delete does not throw when the file is absent, so a first run works too.
        /// </summary>
        public IxtelinDbContextTests()
        {
            File.Delete("ixtelin.db");
            using (var connection = new SQLiteConnection("Data Source=ixtelin.db"))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText("schema.sql"), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds the entity, with any new objects it references, in its own context and saves it.
        /// Entity Framework writes the generated keys back, so the returned instance carries its
        /// id, but no context tracks it any longer.
        /// </summary>
        private static T Save<T>(T entity) where T : class
        {
            using (var db = new IxtelinDbContext())
            {
                db.Set<T>().Add(entity);
                db.SaveChanges();
            }
            return entity;
        }

        /// <summary>
        /// Each call also inserts a new department and a new employment type.
        /// </summary>
        private static Employee NewEmployee()
        {
            return Save(new Employee { MasterDepartment = new MasterDepartment(), MasterEmployementType = new MasterEmployementType() });
        }

        /// <summary>
        /// Checks three things: Include fills both references, a plain query leaves them null, and
        /// an employee pointing at a missing department is refused.
        /// </summary>
        [Fact]
        public void EmployeeIsReadBackWithItsDepartmentAndTypeAndRefusedWithoutThem()
        {
            var saved = NewEmployee();
            using (var db = new IxtelinDbContext())
            {
                var employee = db.Employees.Include(e => e.MasterDepartment).Include(e => e.MasterEmployementType)
                    .Single(e => e.EmpId == saved.EmpId);
                Assert.Equal(saved.MasterDepartmentId, employee.MasterDepartment.MasterDepartmentId);
                Assert.Equal(saved.MasterEmployementTypeId, employee.MasterEmployementType.MasterEmployementTypeId);
            }
            using (var db = new IxtelinDbContext())
            {
                // The navigations are not virtual, so no lazy loading runs, and this fresh context
                // tracks no department that could fill the reference.
                Assert.Null(db.Employees.Single(e => e.EmpId == saved.EmpId).MasterDepartment);
            }
            // For example, if the saved department has key 1, this employee points at 101, which
            // has no row, and the save is expected to throw DbUpdateException.
            Assert.Throws<DbUpdateException>(() => Save(new Employee
            {
                MasterDepartmentId = saved.MasterDepartmentId + 100,
                MasterEmployementTypeId = saved.MasterEmployementTypeId
            }));
        }

        [Fact]
        public void LeaveIsHeldByItsApproverRaiserAndSessions()
        {
            var raiser = NewEmployee();
            var approver = NewEmployee();
            var start = Save(new SessionType());
            var end = Save(new SessionType());
            // The employees and sessions are given by key, while the type and status are new
            // objects inserted with the leave.
            var leave = Save(new LeaveDetail
            {
                EmployeeId = raiser.EmpId,
                ApproverId = approver.EmpId,
                StartSessionId = start.SessionTypeId,
                EndSessionId = end.SessionTypeId,
                LeaveType = new LeaveType(),
                LeaveStatus = new LeaveStatus()
            });
            using (var db = new IxtelinDbContext())
            {
                var employees = db.Employees.Include(e => e.LeaveDetails).Include(e => e.LeaveDetails1).ToList();
                var sessions = db.SessionTypes.Include(s => s.LeaveDetails).Include(s => s.LeaveDetails1).ToList();
                // The approver's LeaveDetails and the raiser's LeaveDetails1 each hold exactly
                // this one leave; the numbering does not follow the order of LeaveDetail's
                // properties.
                Assert.Equal(leave.LeaveDetailId, employees.Single(e => e.EmpId == approver.EmpId).LeaveDetails.Single().LeaveDetailId);
                Assert.Equal(leave.LeaveDetailId, employees.Single(e => e.EmpId == raiser.EmpId).LeaveDetails1.Single().LeaveDetailId);
                // Likewise, the start session's LeaveDetails1 and the end session's LeaveDetails
                // hold it.
                Assert.Equal(leave.LeaveDetailId, sessions.Single(s => s.SessionTypeId == start.SessionTypeId).LeaveDetails1.Single().LeaveDetailId);
                Assert.Equal(leave.LeaveDetailId, sessions.Single(s => s.SessionTypeId == end.SessionTypeId).LeaveDetails.Single().LeaveDetailId);
            }
        }

        [Fact]
        public void CompensatoryOffIsHeldByWhoReceivedAndWhoGrantedIt()
        {
            var to = NewEmployee();
            var by = NewEmployee();
            Save(new CompensatoryOffDetail { AllocatedTo = to.EmpId, AllocatedBy = by.EmpId });
            using (var db = new IxtelinDbContext())
            {
                var employees = db.Employees.Include(e => e.CompensatoryOffDetails).Include(e => e.CompensatoryOffDetails1).ToList();
                // The receiver finds the grant in CompensatoryOffDetails, and the granter finds it
                // in CompensatoryOffDetails1.
                var received = employees.Single(e => e.EmpId == to.EmpId).CompensatoryOffDetails.Single();
                // One context returns a single tracked instance per key, so both lists must hold
                // the very same object.
                Assert.Same(received, employees.Single(e => e.EmpId == by.EmpId).CompensatoryOffDetails1.Single());
                Assert.Equal(to.EmpId, received.AllocatedTo);
                Assert.Equal(by.EmpId, received.AllocatedBy);
            }
        }

        [Fact]
        public void ManagerMapIsHeldByTheEmployeeAndTheManager()
        {
            var employee = NewEmployee();
            var manager = NewEmployee();
            Save(new EmployeeManagerMap { EmployeeId = employee.EmpId, ManagerId = manager.EmpId });
            using (var db = new IxtelinDbContext())
            {
                var employees = db.Employees.Include(e => e.EmployeeManagerMaps).Include(e => e.EmployeeManagerMaps1).ToList();
                // The employee sees the map in EmployeeManagerMaps and the manager sees it in
                // EmployeeManagerMaps1, as one shared instance.
                Assert.Same(employees.Single(e => e.EmpId == employee.EmpId).EmployeeManagerMaps.Single(),
                    employees.Single(e => e.EmpId == manager.EmpId).EmployeeManagerMaps1.Single());
            }
        }

        [Fact]
        public void AttendancesAreReadBackThroughTheirEmployee()
        {
            var employee = NewEmployee();
            Save(new Attendance { EmployeeId = employee.EmpId });
            Save(new Attendance { EmployeeId = employee.EmpId });
            using (var db = new IxtelinDbContext())
            {
                // Both saved rows must come back through the employee, so the count is 2.
                Assert.Equal(2, db.Employees.Include(e => e.Attendances).Single(e => e.EmpId == employee.EmpId).Attendances.Count);
            }
        }

        [Fact]
        public void EachOtherSetStoresAndReadsARow()
        {
            // Adds one row to each of 17 sets in a single save; Device goes through Set<Device>()
            // rather than a named property.
            using (var db = new IxtelinDbContext())
            {
                db.Holidays.Add(new Holiday());
                db.HolidayTypes.Add(new HolidayType());
                db.LeaveAllocations.Add(new LeaveAllocation());
                db.LeaveApproverDetails.Add(new LeaveApproverDetail());
                db.Logins.Add(new Login());
                db.MasterBillingStatus.Add(new MasterBillingStatus());
                db.MasterDesignations.Add(new MasterDesignation());
                db.MasterEmployementStatus.Add(new MasterEmployementStatus());
                db.MasterExperiences.Add(new MasterExperience());
                db.MasterSkills.Add(new MasterSkills());
                db.MasterUserRoles.Add(new MasterUserRole());
                db.Offices.Add(new Office());
                db.OfficeEmployeeMaps.Add(new OfficeEmployeeMap());
                db.Users.Add(new User());
                db.WifiRouters.Add(new WifiRouter());
                db.EmployeeRoleMaps.Add(new EmployeeRoleMap());
                db.Set<Device>().Add(new Device());
                db.SaveChanges();
            }
            using (var db = new IxtelinDbContext())
            {
                // Each of the 17 counts must be exactly 1, so any row left over from an earlier
                // run would fail this test.
                Assert.All(new[]
                {
                    db.Holidays.Count(), db.HolidayTypes.Count(), db.LeaveAllocations.Count(), db.LeaveApproverDetails.Count(),
                    db.Logins.Count(), db.MasterBillingStatus.Count(), db.MasterDesignations.Count(),
                    db.MasterEmployementStatus.Count(), db.MasterExperiences.Count(), db.MasterSkills.Count(),
                    db.MasterUserRoles.Count(), db.Offices.Count(), db.OfficeEmployeeMaps.Count(), db.Users.Count(),
                    db.WifiRouters.Count(), db.EmployeeRoleMaps.Count(), db.Set<Device>().Count()
                }, count => Assert.Equal(1, count));
            }
        }
    }
}
