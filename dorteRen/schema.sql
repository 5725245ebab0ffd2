-- Schema of the service desk on MariaDB (the stand-in for its SQL Server database).
-- Procedure parameters carry the code's SqlParameter names without the @; inside a procedure
-- a parameter shadows the column of the same name, so columns are qualified.

create table technician (
  obj_no char(36) not null,
  technician_no varchar(200),
  technician_name varchar(200),
  birth_date datetime,
  join_date datetime,
  phone varchar(200),
  mobile varchar(200),
  email varchar(200),
  address varchar(200),
  info_01 varchar(200),
  info_02 varchar(200),
  information varchar(1000),
  sortgroup_1 varchar(200),
  sortgroup_2 varchar(200),
  sortgroup_3 varchar(200),
  sortgroup_4 varchar(200),
  sortgroup_5 varchar(200),
  password varchar(200),
  response_area varchar(200),
  creater varchar(200),
  active int,
  sys_user int,
  primary key (obj_no)
);

create table customer (
  obj_no char(36) not null,
  customer_no varchar(200),
  customer_name varchar(200),
  address varchar(200),
  postal_code varchar(200),
  website varchar(200),
  email varchar(200),
  info_01 varchar(200),
  info_02 varchar(200),
  information varchar(1000),
  contact varchar(200),
  phone varchar(200),
  fax varchar(200),
  mobile varchar(200),
  area varchar(200),
  sortgroup_1 varchar(200),
  sortgroup_2 varchar(200),
  sortgroup_3 varchar(200),
  sortgroup_4 varchar(200),
  sortgroup_5 varchar(200),
  creater varchar(200),
  active int,
  primary key (obj_no)
);

create table machine (
  obj_no char(36) not null,
  machine_no varchar(200),
  model_type varchar(200),
  customer_obj_no char(36),
  installation_date datetime,
  address varchar(200),
  postal_code varchar(200),
  location varchar(200),
  technician_obj_no char(36),
  info_01 varchar(200),
  info_02 varchar(200),
  information varchar(1000),
  contact varchar(200),
  phone varchar(200),
  fax varchar(200),
  mobile varchar(200),
  area varchar(200),
  sortgroup_1 varchar(200),
  sortgroup_2 varchar(200),
  sortgroup_3 varchar(200),
  sortgroup_4 varchar(200),
  sortgroup_5 varchar(200),
  creater varchar(200),
  active int,
  primary key (obj_no)
);

create table task (
  obj_no char(36) not null,
  task_no varchar(200),
  creater varchar(200),
  received_date datetime,
  response_date datetime,
  task_source varchar(200),
  received_by varchar(200),
  customer_obj_no char(36),
  machine_obj_no char(36),
  address varchar(200),
  postal_code varchar(200),
  contact varchar(200),
  phone varchar(200),
  fax varchar(200),
  mobile varchar(200),
  email varchar(200),
  area varchar(200),
  symptom_1 varchar(200),
  symptom_2 varchar(200),
  symptom_3 varchar(200),
  symptom_text varchar(1000),
  task_remark varchar(1000),
  action_1 varchar(200),
  action_2 varchar(200),
  action_3 varchar(200),
  action_text varchar(1000),
  task_charge decimal(18,2),
  article_charge decimal(18,2),
  other_charge decimal(18,2),
  charge_remark varchar(200),
  info_01 varchar(200),
  info_02 varchar(200),
  info_03 varchar(200),
  info_04 varchar(200),
  technician varchar(200),
  assign_date datetime,
  status varchar(200),
  status_string varchar(200),
  completed_date datetime,
  website varchar(200),
  customer_feedback varchar(1000),
  primary key (obj_no)
);

create table customer_event (
  obj_no char(36) not null,
  event_no varchar(200),
  event_type int,
  creater varchar(200),
  customer_obj_no char(36),
  machine_obj_no char(36),
  address varchar(200),
  postal_code varchar(200),
  contact varchar(200),
  phone varchar(200),
  fax varchar(200),
  mobile varchar(200),
  email varchar(200),
  area varchar(200),
  event_start datetime,
  event_end datetime,
  customer_feedback varchar(1000),
  solution varchar(1000),
  event_remark varchar(1000),
  website varchar(200),
  primary key (obj_no)
);

create table company (
  obj_no char(36) not null,
  company_name varchar(200),
  address varchar(200),
  phone varchar(200),
  website varchar(200),
  remark varchar(1000),
  email varchar(200),
  contact varchar(200),
  primary key (obj_no)
);

create table data_list (
  group_no varchar(10) not null,
  code varchar(50) not null,
  description varchar(200),
  row_no int,
  primary key (group_no, code)
);

create table app_setting (
  setting_user varchar(20) not null,
  setting_key varchar(50) not null,
  sub_key varchar(50) not null,
  setting_value varchar(1000),
  primary key (setting_user, setting_key, sub_key)
);

-- The WeChat interface's messages (GridColumnList.WechatMsgColumns); obj_no is the message id.
create table wechat_msg (
  obj_no varchar(64) not null,
  obj_date datetime default current_timestamp,
  user_no varchar(100),
  msg_source varchar(50),
  msg_type varchar(50),
  closed varchar(10),
  msg varchar(4000),
  primary key (obj_no)
);

insert into technician (obj_no, technician_no, technician_name, password, active, sys_user)
values (uuid(), 'admin', '系统管理员', 'admin', 1, 1);

create view vMachineSearch as
select m.*, c.customer_no, c.customer_name, c.information as customer_information,
  coalesce(d.description, m.model_type) as model_description, t.technician_no
from machine m
left join customer c on c.obj_no = m.customer_obj_no
left join data_list d on d.group_no = '206' and d.code = m.model_type
left join technician t on t.obj_no = m.technician_obj_no;

create view vTaskSearch as
select t.*, c.customer_no, c.customer_name, c.information as customer_information,
  m.machine_no, m.model_type, m.information as machine_information
from task t
left join customer c on c.obj_no = t.customer_obj_no
left join machine m on m.obj_no = t.machine_obj_no;

create view vCustomerEventSearch as
select e.*, c.customer_no, c.customer_name, c.information as customer_information,
  m.machine_no, m.model_type, m.information as machine_information
from customer_event e
left join customer c on c.obj_no = e.customer_obj_no
left join machine m on m.obj_no = e.machine_obj_no;

delimiter //

create procedure sp_get_App_Setting(
  in setting_user varchar(20),
  in setting_key varchar(50),
  in sub_key varchar(50))
select a.setting_value from app_setting a
where a.setting_user = setting_user and a.setting_key = setting_key and a.sub_key = sub_key;
//

create procedure sp_update_App_Setting(
  in setting_user varchar(20),
  in setting_key varchar(50),
  in sub_key varchar(50),
  in setting_value varchar(1000))
insert into app_setting (setting_user, setting_key, sub_key, setting_value)
values (setting_user, setting_key, sub_key, setting_value)
on duplicate key update app_setting.setting_value = setting_value;
//

create procedure sp_get_Data_List(
  in Group_No varchar(10))
select d.code, d.description as DESCRIPTION, d.row_no as Row_No from data_list d
where d.group_no = Group_No order by d.row_no;
//

create procedure sp_insert_Data_List(
  in Group_No varchar(10),
  in Code varchar(50),
  in Description varchar(200),
  in Row_No int)
insert into data_list (group_no, code, description, row_no) values (Group_No, Code, Description, Row_No);
//

create procedure sp_update_Data_List(
  in Group_No varchar(10),
  in Code_Old varchar(50),
  in Code_New varchar(50),
  in Description varchar(200),
  in Row_No int)
update data_list d set d.code = Code_New, d.description = Description, d.row_no = Row_No
where d.group_no = Group_No and d.code = Code_Old;
//

create procedure sp_delete_Data_List(
  in Group_No varchar(10),
  in Code varchar(50))
delete d from data_list d where d.group_no = Group_No and d.code = Code;
//

create procedure sp_get_Customer(
  in customer_obj_no char(36))
select c.* from customer c where c.obj_no = customer_obj_no;
//

create procedure sp_update_customer(
  in obj_no char(36),
  in customer_no varchar(200),
  in customer_name varchar(200),
  in address varchar(200),
  in postal_code varchar(200),
  in website varchar(200),
  in email varchar(200),
  in info_01 varchar(200),
  in info_02 varchar(200),
  in information varchar(1000),
  in contact varchar(200),
  in phone varchar(200),
  in fax varchar(200),
  in mobile varchar(200),
  in area varchar(200),
  in sortgroup_1 varchar(200),
  in sortgroup_2 varchar(200),
  in sortgroup_3 varchar(200),
  in sortgroup_4 varchar(200),
  in sortgroup_5 varchar(200),
  in creater varchar(200),
  in active int)
replace into customer (obj_no, customer_no, customer_name, address, postal_code, website, email, info_01, info_02, information, contact, phone, fax, mobile, area, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, creater, active)
values (obj_no, customer_no, customer_name, address, postal_code, website, email, info_01, info_02, information, contact, phone, fax, mobile, area, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, creater, active);
//

create procedure sp_delete_customer(
  in customer_obj_no char(36),
  in set_to_inactive char(1))
begin
  if set_to_inactive = '1' then
    update customer c set c.active = 0 where c.obj_no = customer_obj_no;
  else
    delete c from customer c where c.obj_no = customer_obj_no;
  end if;
end;
//

create procedure sp_get_Machine(
  in machine_obj_no char(36))
select v.* from vMachineSearch v where v.obj_no = machine_obj_no;
//

create procedure sp_update_machine(
  in obj_no char(36),
  in machine_no varchar(200),
  in model_type varchar(200),
  in customer_obj_no char(36),
  in installation_date datetime,
  in address varchar(200),
  in postal_code varchar(200),
  in location varchar(200),
  in technician_obj_no char(36),
  in info_01 varchar(200),
  in info_02 varchar(200),
  in information varchar(1000),
  in contact varchar(200),
  in phone varchar(200),
  in fax varchar(200),
  in mobile varchar(200),
  in area varchar(200),
  in sortgroup_1 varchar(200),
  in sortgroup_2 varchar(200),
  in sortgroup_3 varchar(200),
  in sortgroup_4 varchar(200),
  in sortgroup_5 varchar(200),
  in creater varchar(200),
  in active int)
replace into machine (obj_no, machine_no, model_type, customer_obj_no, installation_date, address, postal_code, location, technician_obj_no, info_01, info_02, information, contact, phone, fax, mobile, area, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, creater, active)
values (obj_no, machine_no, model_type, customer_obj_no, installation_date, address, postal_code, location, technician_obj_no, info_01, info_02, information, contact, phone, fax, mobile, area, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, creater, active);
//

create procedure sp_delete_machine(
  in machine_obj_no char(36),
  in inactive char(1))
begin
  if inactive = '1' then
    update machine m set m.active = 0 where m.obj_no = machine_obj_no;
  else
    delete m from machine m where m.obj_no = machine_obj_no;
  end if;
end;
//

create procedure sp_get_Technician(
  in technician_obj_no char(36))
select t.* from technician t where t.obj_no = technician_obj_no;
//

create procedure sp_update_technician(
  in obj_no char(36),
  in technician_no varchar(200),
  in technician_name varchar(200),
  in birth_date datetime,
  in join_date datetime,
  in phone varchar(200),
  in mobile varchar(200),
  in email varchar(200),
  in address varchar(200),
  in info_01 varchar(200),
  in info_02 varchar(200),
  in information varchar(1000),
  in sortgroup_1 varchar(200),
  in sortgroup_2 varchar(200),
  in sortgroup_3 varchar(200),
  in sortgroup_4 varchar(200),
  in sortgroup_5 varchar(200),
  in password varchar(200),
  in response_area varchar(200),
  in creater varchar(200),
  in active int,
  in sys_user int)
replace into technician (obj_no, technician_no, technician_name, birth_date, join_date, phone, mobile, email, address, info_01, info_02, information, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, password, response_area, creater, active, sys_user)
values (obj_no, technician_no, technician_name, birth_date, join_date, phone, mobile, email, address, info_01, info_02, information, sortgroup_1, sortgroup_2, sortgroup_3, sortgroup_4, sortgroup_5, password, response_area, creater, active, sys_user);
//

create procedure sp_delete_technician(
  in technician_obj_no char(36),
  in set_to_inactive char(1))
begin
  if set_to_inactive = '1' then
    update technician t set t.active = 0 where t.obj_no = technician_obj_no;
  else
    delete t from technician t where t.obj_no = technician_obj_no;
  end if;
end;
//

create procedure sp_get_customer_machine(
  in customer_obj_no char(36))
select v.* from vMachineSearch v where v.customer_obj_no = customer_obj_no order by v.machine_no;
//

create procedure sp_get_customer_task(
  in customer_obj_no char(36))
select v.* from vTaskSearch v where v.customer_obj_no = customer_obj_no order by v.task_no desc;
//

create procedure sp_get_customer_information_all(
  in customer_obj_no char(36))
select c.*, m.obj_no as machine_obj_no, m.machine_no, m.model_type, m.installation_date, m.location,
  m.information as machine_information
from customer c left join machine m on m.customer_obj_no = c.obj_no
where c.obj_no = customer_obj_no order by m.machine_no;
//

create procedure sp_get_machine_task(
  in machine_obj_no char(36))
select v.* from vTaskSearch v where v.machine_obj_no = machine_obj_no order by v.task_no desc;
//

create procedure sp_get_technician_task(
  in technician_obj_no char(36))
select v.* from vTaskSearch v join technician t on t.technician_no = v.technician
where t.obj_no = technician_obj_no order by v.task_no desc;
//

create procedure sp_get_task(
  in task_obj_no char(36))
select v.* from vTaskSearch v where v.obj_no = task_obj_no;
//

create procedure sp_update_task(
  in obj_no char(36),
  in task_no varchar(200),
  in creater varchar(200),
  in received_date datetime,
  in response_date datetime,
  in task_source varchar(200),
  in received_by varchar(200),
  in customer_obj_no char(36),
  in machine_obj_no char(36),
  in address varchar(200),
  in postal_code varchar(200),
  in contact varchar(200),
  in phone varchar(200),
  in fax varchar(200),
  in mobile varchar(200),
  in email varchar(200),
  in area varchar(200),
  in symptom_1 varchar(200),
  in symptom_2 varchar(200),
  in symptom_3 varchar(200),
  in symptom_text varchar(1000),
  in task_remark varchar(1000),
  in action_1 varchar(200),
  in action_2 varchar(200),
  in action_3 varchar(200),
  in action_text varchar(1000),
  in task_charge decimal(18,2),
  in article_charge decimal(18,2),
  in other_charge decimal(18,2),
  in charge_remark varchar(200),
  in info_01 varchar(200),
  in info_02 varchar(200),
  in info_03 varchar(200),
  in info_04 varchar(200),
  in technician varchar(200),
  in assign_date datetime,
  in status varchar(200),
  in status_string varchar(200),
  in completed_date datetime,
  in website varchar(200),
  in customer_feedback varchar(1000))
replace into task (obj_no, task_no, creater, received_date, response_date, task_source, received_by, customer_obj_no, machine_obj_no, address, postal_code, contact, phone, fax, mobile, email, area, symptom_1, symptom_2, symptom_3, symptom_text, task_remark, action_1, action_2, action_3, action_text, task_charge, article_charge, other_charge, charge_remark, info_01, info_02, info_03, info_04, technician, assign_date, status, status_string, completed_date, website, customer_feedback)
values (obj_no, task_no, creater, received_date, response_date, task_source, received_by, customer_obj_no, machine_obj_no, address, postal_code, contact, phone, fax, mobile, email, area, symptom_1, symptom_2, symptom_3, symptom_text, task_remark, action_1, action_2, action_3, action_text, task_charge, article_charge, other_charge, charge_remark, info_01, info_02, info_03, info_04, technician, assign_date, status, status_string, completed_date, website, customer_feedback);
//

create procedure sp_delete_task(
  in task_obj_no char(36))
delete t from task t where t.obj_no = task_obj_no;
//

create procedure sp_complete_task(
  in task_obj_no char(36))
update task t set t.status = '9', t.completed_date = now() where t.obj_no = task_obj_no;
//

create procedure sp_get_customer_event(
  in event_obj_no char(36))
select v.* from vCustomerEventSearch v where v.obj_no = event_obj_no;
//

create procedure sp_update_customer_event(
  in obj_no char(36),
  in event_no varchar(200),
  in event_type int,
  in creater varchar(200),
  in customer_obj_no char(36),
  in machine_obj_no char(36),
  in address varchar(200),
  in postal_code varchar(200),
  in contact varchar(200),
  in phone varchar(200),
  in fax varchar(200),
  in mobile varchar(200),
  in email varchar(200),
  in area varchar(200),
  in event_start datetime,
  in event_end datetime,
  in customer_feedback varchar(1000),
  in solution varchar(1000),
  in event_remark varchar(1000),
  in website varchar(200))
replace into customer_event (obj_no, event_no, event_type, creater, customer_obj_no, machine_obj_no, address, postal_code, contact, phone, fax, mobile, email, area, event_start, event_end, customer_feedback, solution, event_remark, website)
values (obj_no, event_no, event_type, creater, customer_obj_no, machine_obj_no, address, postal_code, contact, phone, fax, mobile, email, area, event_start, event_end, customer_feedback, solution, event_remark, website);
//

create procedure sp_delete_customer_event(
  in event_obj_no char(36))
delete e from customer_event e where e.obj_no = event_obj_no;
//

create procedure sp_update_company(
  in obj_no char(36),
  in company_name varchar(200),
  in address varchar(200),
  in phone varchar(200),
  in website varchar(200),
  in remark varchar(1000),
  in email varchar(200),
  in contact varchar(200))
replace into company (obj_no, company_name, address, phone, website, remark, email, contact)
values (obj_no, company_name, address, phone, website, remark, email, contact);
//

create procedure sp_update_veldavel_data(
  in user_no varchar(100),
  in msg_id varchar(64),
  in msg_type varchar(50),
  in msg varchar(4000),
  in msg_closed varchar(10))
insert into wechat_msg (obj_no, user_no, msg_type, msg, closed)
values (msg_id, user_no, msg_type, msg, msg_closed)
on duplicate key update wechat_msg.user_no = user_no, wechat_msg.msg_type = msg_type,
  wechat_msg.msg = msg, wechat_msg.closed = msg_closed;
//

delimiter ;
