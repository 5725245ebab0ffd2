/*
 * Shows one machine read-only, in the same way as the customer view. The record is fetched by Guid
 * through MachineManager.GetMachine, and its number goes in the title. Each field becomes a
 * caption/value row, in the order of the AddField calls.
 */
using System;
using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class frmMachine : frmRecord
    {
        public frmMachine(Guid machineGuid)
        {
            MachineDataContract machine = new MachineManager().GetMachine(new MachineDataContract { MachineGuid = machineGuid });
            this.Text = "设备信息-" + machine.MachineNo;
            AddField("设备编号", machine.MachineNo);
            AddField("设备型号", machine.ModelType);
            // The customer fills one row: the number in brackets, then the name. For example,
            // number C01 and name Acme give "[C01]Acme".
            AddField("客户", string.Format("[{0}]{1}", machine.CustomerNo, machine.CustomerName));
            AddField("安装日期", machine.InstallationDate);
            AddField("安装位置", machine.Location);
            AddField("联 系 人", machine.Contact);
            AddField("联系电话", machine.Phone);
            AddField("联系手机", machine.Mobile);
            AddField("传真号码", machine.Fax);
            AddField("联系地址", machine.Address);
            AddField("邮政编码", machine.PostalCode);
            AddField("区 域", machine.Area);
            // Captions for the extra info and sort-group rows are read from PublicSetting.
            AddField(PublicSetting.machineInfo01, machine.Info01);
            AddField(PublicSetting.machineInfo02, machine.Info02);
            AddField(PublicSetting.machineSortgroup1, machine.Sortgroup1);
            AddField(PublicSetting.machineSortgroup2, machine.Sortgroup2);
            AddField(PublicSetting.machineSortgroup3, machine.Sortgroup3);
            AddField(PublicSetting.machineSortgroup4, machine.Sortgroup4);
            AddField(PublicSetting.machineSortgroup5, machine.Sortgroup5);
            AddField("设备备注", machine.Information);
        }
    }
}
