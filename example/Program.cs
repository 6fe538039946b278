/*
 * Command-line driver for one Controller call: the first three arguments set the Controller's
 * host, pid and sign_key, and the fourth picks a job in the switch. Jobs that take item lists read
 * the trailing <sku>=<qty> arguments through Skus, which turns them into a SKU-to-quantity
 * dictionary. The Controller methods report problems through one errMsg string passed by ref. The
 * test, orders and unordered jobs also collect result lines. After the switch, the error text is
 * printed first, if there is any, and then the lines.
 */
using System;
using System.Collections.Generic;
using CalsaZo;

namespace Example
{
    /// <summary>
    /// Runs one job of the Controller:
    /// dotnet run --project example -- &lt;host&gt; &lt;pid&gt; &lt;sign_key&gt; &lt;job&gt; [args]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Fewer than four arguments means the host, pid, sign key or job is missing, so only
            // the usage text is printed.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: <host> <pid> <sign_key> test | products | stock <sku>=<qty> ... | orders | unordered"
                    + " | instock <order> <sku>=<qty> ... | deliver <order> <carrier> <tracking> | history <yyyy-MM-dd>");
                return;
            }
            Controller controller = new Controller();
            controller.host = args[0];
            // int.Parse throws FormatException on a pid that is not a number, before any job runs.
            controller.pid = int.Parse(args[1]);
            controller.sign_key = args[2];
            // Starts empty, so the check after the switch prints nothing unless a Controller call
            // or the default case sets it.
            string errMsg = string.Empty;
            List<string> lines = new List<string>();
            switch (args[3])
            {
                case "test":
                    // This is the one job that takes its text from the MyClinet member instead of
                    // a Controller method, and its return value is printed as a line.
                    lines.Add(controller.MyClinet.test());
                    break;
                case "products":
                    // This job, like stock, instock, deliver and history, prints only errMsg;
                    // nothing the Controller returns is shown.
                    controller.getSupplierProductList(ref errMsg);
                    break;
                case "stock":
                    controller.updateProductSizeInfos(Skus(args, 4), ref errMsg);
                    break;
                case "orders":
                    // A null list counts as empty, so a failed call leaves only errMsg to print;
                    // each ware becomes one line of the form "order sku quantity".
                    foreach (OrderInfo order in controller.getOdrInfos(ref errMsg) ?? new List<OrderInfo>())
                        foreach (Ware ware in order._wareS)
                            lines.Add(order._orderID + " " + ware._skuID + " " + ware._quantity);
                    break;
                case "unordered":
                    foreach (Ware ware in controller.getUnOdredProductInfos(ref errMsg) ?? new List<Ware>())
                        lines.Add(ware._skuID + " " + ware._quantity);
                    break;
                case "instock":
                    List<Ware> wares = new List<Ware>();
                    // SKUs start at index 5 because args[4] is the order code; "instock A1 S1=2
                    // S2=3" sends one order A1 with two wares.
                    foreach (var sku in Skus(args, 5))
                        wares.Add(new Ware(sku.Key, sku.Value));
                    controller.ConfirmStockOrder(new List<OrderInfo> { new OrderInfo(args[4], wares) }, ref errMsg);
                    break;
                case "deliver":
                    // Needs args[4] to args[6]; with fewer arguments the indexing throws. Only the
                    // order, carrier and tracking fields are set.
                    OrderInfo delivery = new OrderInfo { _orderID = args[4], _shipCompany = args[5], _shipCode = args[6] };
                    controller.ConfirmDelivery(new List<OrderInfo> { delivery }, ref errMsg);
                    break;
                case "history":
                    controller.getHistoryOdr(args[4], ref errMsg);
                    break;
                default:
                    errMsg = "unknown job: " + args[3];
                    break;
            }
            if (!string.IsNullOrEmpty(errMsg))
                Console.WriteLine(errMsg);
            foreach (string line in lines)
                Console.WriteLine(line);
        }

        /// <summary>
        /// Reads the &lt;sku&gt;=&lt;qty&gt; arguments from index start on.
        /// </summary>
        private static Dictionary<string, int> Skus(string[] args, int start)
        {
            Dictionary<string, int> skus = new Dictionary<string, int>();
            for (int i = start; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                // A repeated SKU keeps its last quantity, so "S1=2 S1=5" gives S1 → 5. Text after
                // a second '=' is dropped, and an argument with no '=' makes pair[1] throw.
                skus[pair[0]] = int.Parse(pair[1]);
            }
            return skus;
        }
    }
}
