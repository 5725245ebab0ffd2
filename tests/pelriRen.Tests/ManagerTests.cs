/*
 * Runs each manager's store, read, list, inactivate and delete calls against a live database.
 * Fixtures are built by NewCustomer, NewMachine and NewTask, and each helper asserts its own save,
 * so a failed insert stops the test inside the helper. Every fixture number comes from Unique, so
 * runs can repeat on one shared database without clashing, and read-backs find rows by those
 * numbers or guids. Machines and tasks point at their customer's guid, so the customer is saved
 * first, then the machine, then the task.
 */
using System;
using System.Data;
using dorteRen.DataContract;
using dorteRen.SN;
using dorteRen.veldavel;
using Xunit;

namespace pelriRen.Tests
{
    /// <summary>
    /// Each manager call against MariaDB, through the library as the program joins it.
    /// </summary>
    public class ManagerTests
    {
        public ManagerTests()
        {
            Database.Join();
        }

        /// <summary>
        /// Appends the first 10 hex digits of a new guid's "N" form (32 hex digits, no dashes) to
        /// the prefix. Unique("C") is therefore 11 characters long, and values from separate runs
        /// are very unlikely to collide.
        /// </summary>
        internal static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Saves a new active customer with a fresh guid and a unique number. The contract is
        /// returned so callers can read the customer back by CustomerGuid or CustomerNo.
        /// </summary>
        internal static CustomerDataContract NewCustomer()
        {
            CustomerDataContract customer = new CustomerDataContract
            {
                CustomerGuid = Guid.NewGuid(), CustomerNo = Unique("C"), CustomerName = "测试客户", Contact = "张三",
                Phone = "021-1234", Address = "上海", Area = "01", Information = "客户备注", Sortgroup1 = "A", Active = 1
            };
            Assert.True(new CustomerManager().UpdateCustomer(customer).Reslut);
            return customer;
        }

        /// <summary>
        /// Saves an active machine whose CustomerGuid is the given customer's, so the machine's
        /// reads can resolve the owner's CustomerNo.
        /// </summary>
        internal static MachineDataContract NewMachine(CustomerDataContract customer)
        {
            MachineDataContract machine = new MachineDataContract
            {
                MachineGuid = Guid.NewGuid(), MachineNo = Unique("M"), ModelType = "X1", CustomerGuid = customer.CustomerGuid,
                InstallationDate = new DateTime(2026, 1, 2), Location = "一楼", Contact = "李四", Phone = "021-5678",
                Information = "设备备注", Active = 1
            };
            Assert.True(new MachineManager().UpdateMachine(machine).Reslut);
            return machine;
        }

        /// <summary>
        /// Saves a task that has no CompletedDate, so reads return null until CompleteTask runs. A
        /// null machine leaves MachineGuid null; the cast to Guid? lets the conditional combine a
        /// Guid with null. Technician is null or a technician number.
        /// </summary>
        internal static TaskDataContract NewTask(CustomerDataContract customer, MachineDataContract machine, string technician)
        {
            TaskDataContract task = new TaskDataContract
            {
                TaskGuid = Guid.NewGuid(), TaskNo = Unique("T"), ReceivedDate = new DateTime(2026, 3, 4, 9, 30, 0),
                CustomerGuid = customer.CustomerGuid, MachineGuid = machine == null ? (Guid?)null : machine.MachineGuid,
                SymptomText = "不开机", TaskCharge = 12.5m, Technician = technician, Status = "0"
            };
            Assert.True(new TaskManager().UpdateTask(task).Reslut);
            return task;
        }

        [Fact]
        public void CustomerIsStoredUpdatedAndListedWithMachinesAndTasks()
        {
            CustomerManager manager = new CustomerManager();
            CustomerDataContract customer = NewCustomer();
            // Saving again under the same CustomerGuid updates the row in place, so the read below
            // sees the new name and not a second customer.
            customer.CustomerName = "改名客户";
            Assert.True(manager.UpdateCustomer(customer).Reslut);
            MachineDataContract machine = NewMachine(customer);
            TaskDataContract task = NewTask(customer, machine, null);

            CustomerDataContract read = manager.GetCustomer(new CustomerDataContract { CustomerGuid = customer.CustomerGuid });
            Assert.Equal(customer.CustomerNo, read.CustomerNo);
            Assert.Equal("改名客户", read.CustomerName);
            Assert.Equal("A", read.Sortgroup1);

            // Row 0 is this customer's only machine. It carries the customer's Information as
            // customer_information, and model type X1 comes back as model_description.
            DataTable machines = manager.GetCustomerMachine(customer).Tables[0];
            Assert.Equal(machine.MachineNo, machines.Rows[0]["machine_no"]);
            Assert.Equal("客户备注", machines.Rows[0]["customer_information"]);
            Assert.Equal("X1", machines.Rows[0]["model_description"]);
            Assert.Equal(task.TaskNo, manager.GetCustomerTask(customer).Tables[0].Rows[0]["task_no"]);
            // GetCustomerInformationAll gives the customer and its machine together in a single
            // row.
            DataTable all = manager.GetCustomerInformationAll(customer).Tables[0];
            Assert.Equal(customer.CustomerNo, all.Rows[0]["customer_no"]);
            Assert.Equal(machine.MachineNo, all.Rows[0]["machine_no"]);
        }

        [Fact]
        public void DeleteRemovesTheRowWhileInactiveKeepsIt()
        {
            // SetCustomerInactive keeps the row and only sets Active to 0. DeleteCustomer removes
            // the row, after which GetCustomer returns a contract with a null CustomerNo rather
            // than null itself. Deleting the same guid a second time reports false.
            CustomerManager customers = new CustomerManager();
            CustomerDataContract kept = NewCustomer();
            Assert.True(customers.SetCustomerInactive(kept).Reslut);
            Assert.Equal(0, customers.GetCustomer(kept).Active);
            Assert.Equal(kept.CustomerNo, customers.GetCustomer(kept).CustomerNo);
            CustomerDataContract gone = NewCustomer();
            Assert.True(customers.DeleteCustomer(gone).Reslut);
            Assert.Null(customers.GetCustomer(gone).CustomerNo);
            Assert.False(customers.DeleteCustomer(gone).Reslut);

            MachineManager machines = new MachineManager();
            // The machine hangs off the inactive customer, so an inactive owner can still take a
            // machine. Machines follow the same inactive-then-delete pattern as customers.
            MachineDataContract machine = NewMachine(kept);
            Assert.True(machines.SetMachineInactive(machine).Reslut);
            Assert.Equal(0, machines.GetMachine(machine).Active);
            Assert.True(machines.DeleteMachine(machine).Reslut);
            Assert.Null(machines.GetMachine(machine).MachineNo);

            TechnicianManager technicians = new TechnicianManager();
            // Only the guid, number and Active are set; UpdateTechnician accepts a technician with
            // no name or password.
            TechnicianDataContract technician = new TechnicianDataContract { TechnicianGuid = Guid.NewGuid(), TechnicianNo = Unique("E"), Active = 1 };
            Assert.True(technicians.UpdateTechnician(technician).Reslut);
            Assert.True(technicians.SetTechnicianInactive(technician).Reslut);
            Assert.Equal(0, technicians.GetTechnician(technician).Active);
            Assert.True(technicians.DeleteTechnician(technician).Reslut);
            Assert.Null(technicians.GetTechnician(technician).TechnicianNo);
        }

        [Fact]
        public void MachineIsReadWithItsCustomerAndTasks()
        {
            CustomerDataContract customer = NewCustomer();
            MachineDataContract machine = NewMachine(customer);
            TaskDataContract task = NewTask(customer, machine, null);
            MachineManager manager = new MachineManager();

            // The lookup contract carries only MachineGuid, so GetMachine finds the row by guid
            // alone and fills CustomerNo from the owning customer.
            MachineDataContract read = manager.GetMachine(new MachineDataContract { MachineGuid = machine.MachineGuid });
            Assert.Equal(machine.MachineNo, read.MachineNo);
            Assert.Equal(customer.CustomerGuid, read.CustomerGuid);
            Assert.Equal(customer.CustomerNo, read.CustomerNo);
            Assert.Equal(new DateTime(2026, 1, 2), read.InstallationDate);
            // No technician is tied to this machine, so TechnicianGuidNo reads back as null.
            Assert.Null(read.TechnicianGuidNo);
            Assert.Equal(task.TaskNo, manager.GetMachineTask(machine).Tables[0].Rows[0]["task_no"]);
        }

        [Fact]
        public void TaskIsStoredReadCompletedAndDeleted()
        {
            CustomerDataContract customer = NewCustomer();
            MachineDataContract machine = NewMachine(customer);
            TaskManager manager = new TaskManager();
            TaskDataContract task = NewTask(customer, machine, null);

            // GetTask joins in the machine number and customer name. TaskCharge 12.5 round-trips
            // exactly because it is a decimal.
            TaskDataContract read = manager.GetTask(task);
            Assert.Equal(task.TaskNo, read.TaskNo);
            Assert.Equal(machine.MachineNo, read.MachineNo);
            Assert.Equal(customer.CustomerName, read.CustomerName);
            Assert.Equal(12.5m, read.TaskCharge);
            Assert.Null(read.CompletedDate);

            // CompleteTask stamps CompletedDate, which was null at creation. DeleteTask then
            // leaves GetTask returning a contract with a null TaskNo.
            Assert.True(manager.CompleteTask(task).Reslut);
            Assert.NotNull(manager.GetTask(task).CompletedDate);
            Assert.True(manager.DeleteTask(task).Reslut);
            Assert.Null(manager.GetTask(task).TaskNo);
        }

        [Fact]
        public void TaskWithoutMachineIsRead()
        {
            // A task with no machine must still be found by GetTask, and its MachineGuid stays
            // null.
            TaskDataContract task = NewTask(NewCustomer(), null, null);
            TaskDataContract read = new TaskManager().GetTask(task);
            Assert.Equal(task.TaskNo, read.TaskNo);
            Assert.Null(read.MachineGuid);
        }

        [Fact]
        public void TechnicianIsStoredAndListsItsTasks()
        {
            TechnicianManager manager = new TechnicianManager();
            TechnicianDataContract technician = new TechnicianDataContract
            {
                TechnicianGuid = Guid.NewGuid(), TechnicianNo = Unique("E"), TechnicianName = "王五", Password = "pw",
                BirthDate = new DateTime(1990, 5, 6), Active = 1, SysUser = 0
            };
            Assert.True(manager.UpdateTechnician(technician).Reslut);
            // The task's Technician field holds the technician number, not the guid, and
            // GetTechnicianTask finds the task through that number.
            TaskDataContract task = NewTask(NewCustomer(), null, technician.TechnicianNo);

            TechnicianDataContract read = manager.GetTechnician(technician);
            Assert.Equal("王五", read.TechnicianName);
            Assert.Equal(new DateTime(1990, 5, 6), read.BirthDate);
            Assert.Equal(task.TaskNo, manager.GetTechnicianTask(technician).Tables[0].Rows[0]["task_no"]);
        }

        [Fact]
        public void CustomerEventIsStoredUpdatedReadAndDeleted()
        {
            CustomerDataContract customer = NewCustomer();
            MachineDataContract machine = NewMachine(customer);
            CustomerEventManager manager = new CustomerEventManager();
            // EventEnd is left null to check that an open event reads back with no end.
            CustomerEventDataControl customerEvent = new CustomerEventDataControl
            {
                EventGuid = Guid.NewGuid(), EventNo = Unique("HF"), EventType = 1, Creater = "admin", CustomerGuid = customer.CustomerGuid,
                MachineGuid = machine.MachineGuid, EventStart = new DateTime(2026, 5, 1, 8, 0, 0), EventEnd = null, CustomerFeedback = "反馈"
            };
            Assert.True(manager.UpdateCustomerEvent(customerEvent).Reslut);
            customerEvent.Solution = "处理";
            // A second save under the same EventGuid updates in place and adds Solution; it does
            // not create another event.
            Assert.True(manager.UpdateCustomerEvent(customerEvent).Reslut);

            CustomerEventDataControl read = manager.GetCustomerEvent(customerEvent);
            Assert.Equal(customerEvent.EventNo, read.EventNo);
            Assert.Equal(1, read.EventType);
            Assert.Equal("处理", read.Solution);
            Assert.Null(read.EventEnd);
            // The read joins in the customer's number and exposes the machine's Information as
            // MachineInformation.
            Assert.Equal(customer.CustomerNo, read.CustomerNo);
            Assert.Equal("设备备注", read.MachineInformation);
            Assert.Equal(machine.MachineGuid, read.MachineGuid);

            Assert.True(manager.DeleteCustomerEvent(customerEvent).Reslut);
            Assert.Null(manager.GetCustomerEvent(customerEvent).EventNo);
        }

        [Fact]
        public void DataListIsOrderedAndRenamedByItsOldCode()
        {
            DataListManager manager = new DataListManager();
            // The 11-character value is cut to 8, which is G plus seven hex digits.
            string group = Unique("G").Substring(0, 8);
            // B is inserted before A, and the read still returns A then C, following RowNo and not
            // insertion order.
            Assert.True(manager.InsertDataList(new DataListDataContract { GroupNo = group, Code = "B", Description = "乙", RowNo = 2 }).Reslut);
            Assert.True(manager.InsertDataList(new DataListDataContract { GroupNo = group, Code = "A", Description = "甲", RowNo = 1 }).Reslut);
            // The row is found by CodeOld within the group, and code, description and row number
            // are rewritten together, so B becomes C with RowNo 3.
            Assert.True(manager.UpdateDataList(new DataListDataContract { GroupNo = group, CodeOld = "B", Code = "C", Description = "丙", RowNo = 3 }).Reslut);

            DataTable rows = manager.GetDataList(group).Tables[0];
            // Each row holds exactly code, description and row number in that order, and the row
            // number comes back as an int.
            Assert.Equal(new object[] { "A", "甲", 1 }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { "C", "丙", 3 }, rows.Rows[1].ItemArray);
            // Deletion is by group and Code, so only C remains.
            Assert.True(manager.DeleteDataList(new DataListDataContract { GroupNo = group, Code = "A" }).Reslut);
            Assert.Equal(1, manager.GetDataList(group).Tables[0].Rows.Count);
        }

        [Fact]
        public void SettingIsUpdatedInPlaceAndAMissingOneIsNotFound()
        {
            SettingManager manager = new SettingManager();
            string subKey = Unique("K");
            // The second save with the same user, key and subKey overwrites the value instead of
            // adding a row, so the read returns "2".
            Assert.True(manager.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "TEST", subKey = subKey, settingValue = "1" }).Reslut);
            Assert.True(manager.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "TEST", subKey = subKey, settingValue = "2" }).Reslut);
            CallResultDataContract read = manager.GetAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "TEST", subKey = subKey });
            Assert.True(read.Reslut);
            Assert.Equal("2", read.ReslutObject);

            // A subKey with no row gives Reslut false and a null ReslutObject, so callers check
            // Reslut before using the value.
            CallResultDataContract missing = manager.GetAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "TEST", subKey = Unique("K") });
            Assert.False(missing.Reslut);
            Assert.Null(missing.ReslutObject);
        }

        [Fact]
        public void RawQueriesScalarsNonQueriesAndCompany()
        {
            ixsaliaManager manager = new ixsaliaManager();
            // Two customers guarantee more than one row, so a count of 1 shows that the top 1
            // clause limits the result.
            NewCustomer();
            NewCustomer();
            Assert.Equal(1, manager.ExecuteQueryString("select top 1 * from customer order by customer_no").Tables[0].Rows.Count);
            // An empty query string yields a DataSet with no tables rather than an exception.
            Assert.Empty(manager.ExecuteQueryString("").Tables);
            Assert.Equal("系统管理员", manager.ExecuteScalar("select technician_name from technician where technician_no = 'admin'"));
            // A query that matches no row makes ExecuteScalar return null.
            Assert.Null(manager.ExecuteScalar("select 1 from customer where customer_no = 'none'"));

            CustomerDataContract customer = NewCustomer();
            // The customer row is found by its guid in obj_no, and GetCustomer then sees area 99,
            // showing the raw update reached the stored row.
            Assert.True(manager.ExecuteNonQuery(string.Format("update customer set area = '99' where obj_no = '{0}'", customer.CustomerGuid)));
            Assert.Equal("99", new CustomerManager().GetCustomer(customer).Area);

            Guid company = Guid.NewGuid();
            Assert.True(manager.UpdateCompany(new CompanyDataContract { CompanyGuid = company, CompanyName = "公司" }).Reslut);
            Assert.Equal("公司", manager.ExecuteScalar(string.Format("select company_name from company where obj_no = '{0}'", company)));
        }

        [Fact]
        public void WechatMessageIsStoredUnderItsIdOnItsOwnConnection()
        {
            // WechatManager is given its own connection string, built from the we* values in
            // AppSettings.
            string connection = string.Format("server={0};database={1};uid={2};pwd={3};sslmode=none", AppSettings.weServer, AppSettings.weDb, AppSettings.weUser, AppSettings.wePwd);
            WechatManager manager = new WechatManager(connection);
            string id = Unique("W");
            WechatMessageDataContract message = new WechatMessageDataContract { ToUser = "u1", MessageId = id, MessageType = "text", Message = "你好", Closed = "0" };
            // Saving the same MessageId twice updates the one row, so closed becomes "1" and
            // count(*) stays 1.
            Assert.True(manager.UpdateVeldavelData(message).Reslut);
            message.Closed = "1";
            Assert.True(manager.UpdateVeldavelData(message).Reslut);
            Assert.Equal("1", manager.ExecuteScalarSQL("select closed from wechat_msg where obj_no = '" + id + "'"));
            // count(*) comes back as a long and is compared as object, so the expected value must
            // be 1L; a boxed int 1 would not equal it.
            Assert.Equal(1L, manager.ExecuteScalarSQL("select count(*) from wechat_msg where obj_no = '" + id + "'"));
        }

        [Fact]
        public void MachineCodeRearrangesTheMacAddress()
        {
            // The MAC address must split on colons into six octets.
            string[] octets = new GetMac().GetNetCardMacAddress().Split(':');
            Assert.Equal(6, octets.Length);
            // Octets are reordered 0,2,4,1,3,5 and the 12 characters are split 3-4-5. For
            // aa:bb:cc:dd:ee:ff the joined string is aacceebbddff, which gives aac-ceeb-bddff.
            string mac = octets[0] + octets[2] + octets[4] + octets[1] + octets[3] + octets[5];
            Assert.Equal(mac.Substring(0, 3) + "-" + mac.Substring(3, 4) + "-" + mac.Substring(7), SnControl.GetMachineCode());
        }
    }
}
