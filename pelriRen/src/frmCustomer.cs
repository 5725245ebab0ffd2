/*
 * Shows one customer read-only. The constructor fetches the record by its Guid through
 * CustomerManager.GetCustomer and puts the customer number in the window title. It then adds one
 * caption/value row per field through frmRecord.AddField, in call order.
 */
using System;
using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class frmCustomer : frmRecord
    {
        public frmCustomer(Guid customerGuid)
        {
            // Only CustomerGuid is set on the request contract; it is the lookup key GetCustomer
            // receives.
            CustomerDataContract customer = new CustomerManager().GetCustomer(new CustomerDataContract { CustomerGuid = customerGuid });
            this.Text = "客户信息-" + customer.CustomerNo;
            AddField("客户编号", customer.CustomerNo);
            AddField("客户名称", customer.CustomerName);
            AddField("联 系 人", customer.Contact);
            AddField("联系电话", customer.Phone);
            AddField("联系手机", customer.Mobile);
            AddField("传真号码", customer.Fax);
            AddField("联系地址", customer.Address);
            AddField("邮政编码", customer.PostalCode);
            AddField("公司网址", customer.Website);
            AddField("E-mail", customer.Email);
            AddField("区 域", customer.Area);
            // These captions come from PublicSetting instead of fixed text, so the extra info and
            // sort-group rows carry whatever titles are set there.
            AddField(PublicSetting.customerInfo01, customer.Info01);
            AddField(PublicSetting.customerInfo02, customer.Info02);
            AddField(PublicSetting.customerSortgroup1, customer.Sortgroup1);
            AddField(PublicSetting.customerSortgroup2, customer.Sortgroup2);
            AddField(PublicSetting.customerSortgroup3, customer.Sortgroup3);
            AddField(PublicSetting.customerSortgroup4, customer.Sortgroup4);
            AddField(PublicSetting.customerSortgroup5, customer.Sortgroup5);
            AddField("客户备注", customer.Information);
        }
    }
}
