/*
 * Builds a sale-order bill with one entry UI and two data views, copies it with the BillItem copy
 * constructor, then prints the copy's bill, UI and view XML.
 */
using System;
using CALNERO.ServicesEntities;

// 单据定义：一个录入界面和两个数据窗口，复制后输出其XML
BillItem bill = new BillItem();
bill.sBillName = "SaleOrder";
bill.sBillCaption = "销售订单";
bill.UIItem_DIS.sUIName = "SaleOrder_DIS";
bill.UIItem_DIS.domDataStr = "<Fields><Field Name=\"cCode\" /></Fields>";
foreach (string name in new[] { "SaleOrder_Head", "SaleOrder_Body" })
{
    ViewItem view = new ViewItem();
    view.sViewName = name;
    view.domPropStr = "<Prop PKName=\"ID\" />";
    bill.ViewItems.Items.Add(view);
}

// All output below comes from the copy, so it shows what the copy constructor carried over from
// the original.
BillItem copy = new BillItem(bill);
Console.WriteLine(copy.ToXML());
Console.WriteLine(copy.UIItem_DIS.ToXML());
// The views' XML comes back as a sequence of strings, each printed on its own line.
foreach (string xml in copy.ViewItems.ToXML())
{
    Console.WriteLine(xml);
}
