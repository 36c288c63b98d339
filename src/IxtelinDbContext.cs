/*
 * Defines the Entity Framework 6 context for the employee, attendance, leave and holiday tables of
 * an existing database. The constructor binds it to a named connection string and turns off proxy
 * creation. OnModelCreating maps each entity to an explicit table and key, then wires the
 * one-to-many links. Many entities point at the same principal type more than once, so those links
 * are set by hand rather than left to conventions. The DbSet properties at the end are the query
 * and save entry points that callers use.
 */
using System.Data.Entity;
using IxtelinEntities.Entities;

namespace LanveRix
{
    /// <summary>
    /// Callers create one instance per unit of work and query through the entity sets below. The
    /// model is built from OnModelCreating the first time a context of this type is used.
    /// </summary>
    public class IxtelinDbContext : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF require a connection string called IxtelinDbEntities in the
        /// config file. If it is missing, construction throws instead of EF falling back to a
        /// convention-named database.
        /// </summary>
        public IxtelinDbContext()
           : base("name=IxtelinDbEntities")
        {
            // With proxies off, queries return plain entity instances rather than generated
            // subclasses. Navigation properties therefore never lazy-load: they stay null or empty
            // unless loaded with Include or an explicit load, and changes are found by snapshot
            // comparison at SaveChanges.
            Configuration.ProxyCreationEnabled= false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // A null initializer stops EF from creating, checking or seeding the database for this
            // context type. Every table named below must already exist with matching columns, or
            // queries fail at run time.
            Database.SetInitializer<IxtelinDbContext>(null);

            // Each entity gets its table name and primary key stated outright rather than
            // inferred. EF's key convention looks only for Id or the type name plus Id. For
            // Employee that would be EmployeeId, not EmpId, and for CompensatoryOffDetail it would
            // be CompensatoryOffDetailId, not CompensatoryOffDetailsId. Without these HasKey
            // calls, model building would fail for such types.
            modelBuilder.Entity<Attendance>()
                .ToTable("Attendance");
            modelBuilder.Entity<Attendance>().HasKey(k => k.AttendanceId);

            modelBuilder.Entity<CompensatoryOffDetail>()
                .ToTable("CompensatoryOffDetails");
            modelBuilder.Entity<CompensatoryOffDetail>().HasKey(k => k.CompensatoryOffDetailsId);

            modelBuilder.Entity<MasterDepartment>()
                .ToTable("MasterDepartment");
            modelBuilder.Entity<MasterDepartment>().HasKey(k => k.MasterDepartmentId);

            modelBuilder.Entity<MasterDesignation>()
                .ToTable("MasterDesignation");
            modelBuilder.Entity<MasterDesignation>().HasKey(k => k.MasterDesignationId);

            modelBuilder.Entity<Employee>()
                .ToTable("Employee");
            modelBuilder.Entity<Employee>().HasKey(k => k.EmpId);

            modelBuilder.Entity<EmployeeManagerMap>()
                .ToTable("EmployeeManagerMap");
            modelBuilder.Entity<EmployeeManagerMap>().HasKey(k => k.EmployeeManagerMapId);

            modelBuilder.Entity<EmployeeRoleMap>()
                .ToTable("EmployeeRoleMap");
            modelBuilder.Entity<EmployeeRoleMap>().HasKey(k => k.EmployeeRoleMapId);

            modelBuilder.Entity<MasterEmployementStatus>()
                .ToTable("MasterEmployementStatus");
            modelBuilder.Entity<MasterEmployementStatus>().HasKey(k => k.MasterEmployementStatusId);

            modelBuilder.Entity<MasterEmployementType>()
                .ToTable("MasterEmployementType");
            modelBuilder.Entity<MasterEmployementType>().HasKey(k => k.MasterEmployementTypeId);

            modelBuilder.Entity<Holiday>()
                .ToTable("Holiday");
            modelBuilder.Entity<Holiday>().HasKey(k => k.HolidayId);

            modelBuilder.Entity<HolidayType>()
                .ToTable("HolidayType");
            modelBuilder.Entity<HolidayType>().HasKey(k => k.HolidayTypeId);

            modelBuilder.Entity<LeaveAllocation>()
                .ToTable("LeaveAllocation");
            modelBuilder.Entity<LeaveAllocation>().HasKey(k => k.LeaveAllocationId);

            modelBuilder.Entity<LeaveApproverDetail>()
                .ToTable("LeaveApproverDetail");
            modelBuilder.Entity<LeaveApproverDetail>().HasKey(k => k.LeaveApproverDetailsId);

            modelBuilder.Entity<LeaveDetail>()
                .ToTable("LeaveDetail");
            modelBuilder.Entity<LeaveDetail>().HasKey(k => k.LeaveDetailId);

            modelBuilder.Entity<LeaveStatus>()
                .ToTable("LeaveStatus");
            modelBuilder.Entity<LeaveStatus>().HasKey(k => k.LeaveStatusId);

            modelBuilder.Entity<LeaveType>()
                .ToTable("LeaveType");
            modelBuilder.Entity<LeaveType>().HasKey(k => k.LeaveTypeId);

            modelBuilder.Entity<Login>()
                .ToTable("Login");
            modelBuilder.Entity<Login>().HasKey(k => k.LoginId);

            modelBuilder.Entity<Office>()
                .ToTable("Office");
            modelBuilder.Entity<Office>().HasKey(k => k.OfficeId);

            modelBuilder.Entity<OfficeEmployeeMap>()
                .ToTable("OfficeEmployeeMap");
            modelBuilder.Entity<OfficeEmployeeMap>().HasKey(k => k.OfficeEmployeeMapId);

            modelBuilder.Entity<SessionType>()
                .ToTable("SessionType");
            modelBuilder.Entity<SessionType>().HasKey(k => k.SessionTypeId);

            modelBuilder.Entity<MasterUserRole>()
                .ToTable("MasterUserRole");
            modelBuilder.Entity<MasterUserRole>().HasKey(k => k.MasterUserRoleId);

            modelBuilder.Entity<WifiRouter>()
                .ToTable("WifiRouter");
            modelBuilder.Entity<WifiRouter>().HasKey(k => k.WifiRouterId);

            modelBuilder.Entity<User>()
                .ToTable("User");
            modelBuilder.Entity<User>().HasKey(k => k.UserId);

            modelBuilder.Entity<Login>()
                .ToTable("Login");
            modelBuilder.Entity<Login>().HasKey(k => k.LoginId);


            modelBuilder.Entity<MasterBillingStatus>()
                .ToTable("MasterBillingStatus");
            modelBuilder.Entity<MasterBillingStatus>().HasKey(k => k.MasterBillingStatusId);

            modelBuilder.Entity<MasterExperience>()
                .ToTable("MasterExperience");
            modelBuilder.Entity<MasterExperience>().HasKey(k => k.MasterExperienceId);

            modelBuilder.Entity<MasterSkills>()
                .ToTable("MasterSkills");
            modelBuilder.Entity<MasterSkills>().HasKey(k => k.MasterSkillsId);

            // Device is mapped here but has no DbSet property below. It is still part of the model
            // and can be reached through Set<Device>().
            modelBuilder.Entity<Device>()
                .ToTable("Device");
            modelBuilder.Entity<Device>().HasKey(k => k.DeviceId);

            // CompensatoryOffDetail holds two references to Employee, through AllocatedTo and
            // AllocatedBy. Conventions cannot tell which inverse collection pairs with which
            // foreign key, so each pair is stated. For example, Employee1 is linked to
            // CompensatoryOffDetails1 through AllocatedBy. HasRequired treats the foreign key as
            // non-nullable.
            modelBuilder.Entity<CompensatoryOffDetail>()
                 .HasRequired(e => e.Employee)
                .WithMany(c => c.CompensatoryOffDetails).HasForeignKey(c => c.AllocatedTo);//AllocatedTo

            modelBuilder.Entity<CompensatoryOffDetail>()
                .HasRequired(e => e.Employee1)
                .WithMany(c => c.CompensatoryOffDetails1).HasForeignKey(c => c.AllocatedBy);//AllocatedBy


            // EmployeeManagerMap links an employee row to a manager row in the same Employee
            // table. Employee and EmployeeId pair with EmployeeManagerMaps, while Employee1 and
            // ManagerId pair with EmployeeManagerMaps1.
            modelBuilder.Entity<EmployeeManagerMap>()
                .HasRequired(e => e.Employee)
                .WithMany(c => c.EmployeeManagerMaps).HasForeignKey(c => c.EmployeeId);

            modelBuilder.Entity<EmployeeManagerMap>()
                .HasRequired(e => e.Employee1)
                .WithMany(c => c.EmployeeManagerMaps1).HasForeignKey(c => c.ManagerId);


            // LeaveDetail has two links whose inverse collections are LeaveDetails and
            // LeaveDetails1. Approver uses ApproverId and pairs with LeaveDetails, while Employee
            // uses EmployeeId and pairs with LeaveDetails1. Swapping these would attach leave
            // records to the wrong side.
            modelBuilder.Entity<LeaveDetail>()
                .HasRequired(e => e.Approver)
                .WithMany(c => c.LeaveDetails).HasForeignKey(c => c.ApproverId);

            modelBuilder.Entity<LeaveDetail>()
               .HasRequired(e => e.Employee)
               .WithMany(c => c.LeaveDetails1).HasForeignKey(c => c.EmployeeId);

            // The type and status links are plain required lookups, each using its own foreign key
            // column.
            modelBuilder.Entity<LeaveDetail>()
                .HasRequired(e => e.LeaveType)
                .WithMany(c => c.LeaveDetails).HasForeignKey(c => c.LeaveTypeId);

            modelBuilder.Entity<LeaveDetail>()
               .HasRequired(e => e.LeaveStatus)
               .WithMany(c => c.LeaveDetails).HasForeignKey(c => c.LeaveStatusId);

            // The end and start sessions both reference one principal type, so each needs its own
            // inverse collection. EndSessionId fills LeaveDetails and StartSessionId fills
            // LeaveDetails1.
            modelBuilder.Entity<LeaveDetail>()
               .HasRequired(e => e.EndSession)
               .WithMany(c => c.LeaveDetails).HasForeignKey(c => c.EndSessionId);

            modelBuilder.Entity<LeaveDetail>()
               .HasRequired(e => e.StartSession)
               .WithMany(c => c.LeaveDetails1).HasForeignKey(c => c.StartSessionId);


            modelBuilder.Entity<Attendance>()
                .HasRequired(e => e.Employee)
                .WithMany(c => c.Attendances).HasForeignKey(c => c.EmployeeId);

            // Every employee must carry a department and an employment type key. Both columns are
            // mapped as non-nullable foreign keys.
            modelBuilder.Entity<Employee>()
                .HasRequired(e => e.MasterDepartment)
                .WithMany(c => c.Employees).HasForeignKey(c => c.MasterDepartmentId);

            modelBuilder.Entity<Employee>()
                .HasRequired(e => e.MasterEmployementType)
                .WithMany(c => c.Employees).HasForeignKey(c => c.MasterEmployementTypeId);

            base.OnModelCreating(modelBuilder);
        }
        #region Entity sets
        /// <summary>
        /// The entity sets are the query roots callers use. Some property names, such as
        /// LeaveStatus and MasterBillingStatus, match their entity type names, so code inside this
        /// class refers to the set when it uses those names unqualified.
        /// </summary>
        public DbSet<Attendance> Attendances { get; set; }
        public DbSet<CompensatoryOffDetail> CompensatoryOffDetails { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<EmployeeManagerMap> EmployeeManagerMaps { get; set; }
        public DbSet<EmployeeRoleMap> EmployeeRoleMaps { get; set; }
        public DbSet<Holiday> Holidays { get; set; }
        public DbSet<HolidayType> HolidayTypes { get; set; }
        public DbSet<LeaveAllocation> LeaveAllocations { get; set; }
        public DbSet<LeaveApproverDetail> LeaveApproverDetails { get; set; }
        public DbSet<LeaveDetail> LeaveDetails { get; set; }
        public DbSet<LeaveStatus> LeaveStatus { get; set; }
        public DbSet<LeaveType> LeaveTypes { get; set; }
        public DbSet<Login> Logins { get; set; }
        public DbSet<MasterBillingStatus> MasterBillingStatus { get; set; }
        public DbSet<MasterDepartment> MasterDepartments { get; set; }
        public DbSet<MasterDesignation> MasterDesignations { get; set; }
        public DbSet<MasterEmployementStatus> MasterEmployementStatus { get; set; }
        public DbSet<MasterEmployementType> MasterEmployementTypes { get; set; }
        public DbSet<MasterExperience> MasterExperiences { get; set; }
        public DbSet<MasterSkills> MasterSkills { get; set; }
        public DbSet<MasterUserRole> MasterUserRoles { get; set; }
        public DbSet<Office> Offices { get; set; }
        public DbSet<OfficeEmployeeMap> OfficeEmployeeMaps { get; set; }
        public DbSet<SessionType> SessionTypes { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<WifiRouter> WifiRouters { get; set; }
        #endregion
    }
}
