// Stand-in for the supplier platform's API server (not to be had here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace SupplierHub
{
    /// <summary>
    /// One supplier in hub.json: its sign key, its products (product code, size, stock) and its
    /// orders.
    /// </summary>
    public class Supplier
    {
        public string SignKey { get; set; }
        public Dictionary<string, Dictionary<string, int>> Products { get; set; }
        public List<Order> Orders { get; set; }
    }

    /// <summary>
    /// Status is new, instock, delivered or cancelled; Items is product code, size, quantity.
    /// </summary>
    public class Order
    {
        public string Code { get; set; }
        public string Date { get; set; }
        public string Status { get; set; }
        public Dictionary<string, Dictionary<string, int>> Items { get; set; }
        public string Carrier { get; set; }
        public string Tracking { get; set; }
    }

    /// <summary>
    /// The service, computed from the data held in memory: every call is checked against the
    /// pid's sign key first.
    /// </summary>
    public class Hub : VirtualSupplierService.Iface
    {
        private readonly Dictionary<int, Supplier> suppliers;

        public Hub(Dictionary<int, Supplier> suppliers)
        {
            this.suppliers = suppliers;
        }

        public static Hub Load(string path)
        {
            return new Hub(JsonSerializer.Deserialize<Dictionary<int, Supplier>>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web)));
        }

        private Supplier Check(int pid, long time, string sign)
        {
            Supplier supplier;
            if (!suppliers.TryGetValue(pid, out supplier)
                || sign != Convert.ToHexString(HMACMD5.HashData(Encoding.UTF8.GetBytes(supplier.SignKey), Encoding.UTF8.GetBytes(pid.ToString() + time.ToString()))))
                throw new InvalidOperation { What = 1, Why = "sign error" };
            return supplier;
        }

        public string test(int pid, long time, string sign)
        {
            Check(pid, time, sign);
            return "ok " + pid;
        }

        public Dictionary<string, Dictionary<string, int>> getSupplierProductList(int pid, long time, string sign)
        {
            return Check(pid, time, sign).Products;
        }

        public operResult updateProductSizeInfos(int pid, long time, string sign, Dictionary<string, Dictionary<string, int>> productInfo)
        {
            Supplier supplier = Check(pid, time, sign);
            string unknown = productInfo.Keys.FirstOrDefault(code => !supplier.Products.ContainsKey(code));
            if (unknown != null)
                return new operResult { FailureMsg = "unknown product: " + unknown };
            int count = 0;
            foreach (var product in productInfo)
                foreach (var size in product.Value)
                {
                    supplier.Products[product.Key][size.Key] = size.Value;
                    count++;
                }
            return new operResult { SuccessMsg = count + " sizes updated" };
        }

        public Dictionary<string, Dictionary<string, Dictionary<string, int>>> getOdrInfos(int pid, long time, string sign)
        {
            return Check(pid, time, sign).Orders.Where(o => o.Status == "new").ToDictionary(o => o.Code, o => o.Items);
        }

        public Dictionary<string, Dictionary<string, int>> getUnOdredProductInfos(int pid, long time, string sign)
        {
            Dictionary<string, Dictionary<string, int>> sums = new Dictionary<string, Dictionary<string, int>>();
            foreach (Order order in Check(pid, time, sign).Orders.Where(o => o.Status != "cancelled"))
                foreach (var product in order.Items)
                {
                    if (!sums.ContainsKey(product.Key))
                        sums[product.Key] = new Dictionary<string, int>();
                    foreach (var size in product.Value)
                        sums[product.Key][size.Key] = sums[product.Key].GetValueOrDefault(size.Key) + size.Value;
                }
            return sums;
        }

        public operResult confirmInStock(int pid, long time, string sign, string odrCode, Dictionary<string, Dictionary<string, int>> odrInfo)
        {
            Order order = Check(pid, time, sign).Orders.FirstOrDefault(o => o.Code == odrCode);
            if (order == null)
                return new operResult { FailureMsg = "order " + odrCode + " not found" };
            if (order.Status != "new")
                return new operResult { FailureMsg = "order " + odrCode + " is " + order.Status + ", not new" };
            if (!SameItems(order.Items, odrInfo))
                return new operResult { FailureMsg = "order " + odrCode + ": items do not match" };
            order.Status = "instock";
            return new operResult { SuccessMsg = "order " + odrCode + " in stock" };
        }

        private static bool SameItems(Dictionary<string, Dictionary<string, int>> items, Dictionary<string, Dictionary<string, int>> given)
        {
            return given != null && items.Count == given.Count
                && items.All(p => given.TryGetValue(p.Key, out var sizes) && sizes.Count == p.Value.Count
                    && p.Value.All(s => sizes.TryGetValue(s.Key, out var qty) && qty == s.Value));
        }

        public operResult confirmDelivery(int pid, long time, string sign, List<string> odrCodes, string dstCorp, string dstCode)
        {
            Supplier supplier = Check(pid, time, sign);
            if (string.IsNullOrEmpty(dstCorp) || string.IsNullOrEmpty(dstCode))
                return new operResult { FailureMsg = "carrier and tracking number are required" };
            List<Order> orders = new List<Order>();
            foreach (string code in odrCodes)
            {
                Order order = supplier.Orders.FirstOrDefault(o => o.Code == code);
                if (order == null || order.Status != "instock")
                    return new operResult { FailureMsg = "order " + code + (order == null ? " not found" : " is " + order.Status + ", not instock") };
                orders.Add(order);
            }
            foreach (Order order in orders)
            {
                order.Status = "delivered";
                order.Carrier = dstCorp;
                order.Tracking = dstCode;
            }
            return new operResult { SuccessMsg = orders.Count + " orders delivered" };
        }

        public List<odrinfo> getHistoryOdr(int pid, long time, string sign, string date)
        {
            Supplier supplier = Check(pid, time, sign);
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                throw new InvalidOperation { What = 2, Why = "bad date: " + date };
            // Dates in the data have the same yyyy-MM-dd form, so they compare as strings.
            return supplier.Orders.Where(o => string.CompareOrdinal(o.Date, date) >= 0)
                .Select(o => new odrinfo { Odrcode = o.Code }).ToList();
        }
    }
}
