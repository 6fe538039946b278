/*
 * Each test gets a new server loaded from hub.json by the base constructor, so stock changes and
 * confirmed orders made in one test never reach another. The jobs take and fill errMsg by ref, and
 * the tests read results three ways: the value a job returns, what it prints to the console, and a
 * direct query through controller.MyClinet. The later tests rely on the seeded stock and order
 * data to check mismatches, unknown codes and a bad key.
 */
using System.Collections.Generic;
using System.Linq;
using CalsaZo;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// One test per job, each through the Controller as a back end drives it, then the rules and
    /// error paths the jobs rest on.
    /// </summary>
    public class ControllerTests : HubTest
    {
        /// <summary>
        /// Flattens orders into one "orderID sku quantity" string per ware, keeping order and ware
        /// sequence, so a single array comparison checks content and order together; OD1003 with
        /// ware 690000000001701 of quantity 1 gives "OD1003 690000000001701 1".
        /// </summary>
        private static string[] Lines(IEnumerable<OrderInfo> orders)
        {
            return orders.SelectMany(o => o._wareS.Select(w => o._orderID + " " + w._skuID + " " + w._quantity)).ToArray();
        }

        [Fact]
        public void Test_answers_for_the_pid_and_takes_each_new_sign_key()
        {
            // The reply carries the pid 22 that HubTest set on the controller.
            Assert.Equal("ok 22", controller.MyClinet.test());

            // Changing the key after a successful call must make the next call fail, so the
            // controller signs each call with the key current at that moment.
            controller.sign_key = "not the key";
            InvalidOperation e = Assert.Throws<InvalidOperation>(() => controller.MyClinet.test());
            Assert.Equal("sign error", e.Why);
        }

        [Fact]
        public void GetSupplierProductList_prints_each_product_code()
        {
            string errMsg = string.Empty;
            // This job reports by printing, one "com code:" line per product, so its output is
            // captured from the console.
            string printed = Printed(() => controller.getSupplierProductList(ref errMsg));

            Assert.Contains("com code:6900000000017", printed);
            Assert.Contains("com code:6900000000024", printed);
            Assert.Contains("com code:6900000000031", printed);
        }

        [Fact]
        public void UpdateProductSizeInfos_groups_skus_by_product_and_sets_the_stock()
        {
            string errMsg = string.Empty;
            // Each SKU is the 13-digit product code followed by a 2-digit size: 690000000001701 is
            // product 6900000000017, size 01, so these three SKUs update sizes in two products.
            controller.updateProductSizeInfos(new Dictionary<string, int> { { "690000000001701", 5 }, { "690000000001703", 1 }, { "690000000003105", 0 } }, ref errMsg);

            Assert.Equal("3 sizes updated", errMsg);
            var products = controller.MyClinet.getSupplierProductList();
            // Size 02 was not sent and keeps its stock of 7.
            Assert.Equal(new Dictionary<string, int> { { "01", 5 }, { "02", 7 }, { "03", 1 } }, products["6900000000017"]);
            // A stock of zero is stored as 0, not dropped from the sizes.
            Assert.Equal(0, products["6900000000031"]["05"]);
        }

        [Fact]
        public void GetOdrInfos_returns_the_new_orders_with_product_plus_size_skus()
        {
            string errMsg = string.Empty;
            var orders = controller.getOdrInfos(ref errMsg);

            Assert.Equal(string.Empty, errMsg);
            // Each ware's SKU is product code plus size, and the orders and their wares come back
            // in the data's sequence.
            Assert.Equal(new[] { "OD1003 690000000001701 1", "OD1003 690000000001702 2", "OD1003 690000000003105 1", "OD1004 690000000002401 3", "OD1004 690000000001701 4" }, Lines(orders));
        }

        [Fact]
        public void GetUnOdredProductInfos_returns_the_quantities_of_uncancelled_orders_summed()
        {
            string errMsg = string.Empty;
            var wares = controller.getUnOdredProductInfos(ref errMsg);

            // Quantities of the same SKU are added across orders: 690000000001701 has 1 in OD1003
            // and 4 in OD1004, giving 7.
            Assert.Equal(new[] { "690000000001701 7", "690000000001702 2", "690000000003105 1", "690000000002401 3" }, wares.Select(w => w._skuID + " " + w._quantity));
        }

        [Fact]
        public void ConfirmStockOrder_confirms_a_new_order_with_its_wares()
        {
            string errMsg = string.Empty;
            // The wares are listed in a different sequence from the order's own, and the
            // confirmation still matches.
            var order = new OrderInfo("OD1003", new List<Ware> { new Ware("690000000001701", 1), new Ware("690000000003105", 1), new Ware("690000000001702", 2) });
            controller.ConfirmStockOrder(new List<OrderInfo> { order }, ref errMsg);

            Assert.Equal("order OD1003 in stock", errMsg);
            // Once confirmed, OD1003 no longer counts as a new order.
            Assert.Equal(new[] { "OD1004" }, controller.getOdrInfos(ref errMsg).Select(o => o._orderID));
        }

        [Fact]
        public void ConfirmDelivery_sends_each_order_with_its_carrier_and_tracking_number()
        {
            string errMsg = string.Empty;
            // Only the id, carrier and tracking number are set; no wares are needed for delivery.
            var order = new OrderInfo { _orderID = "OD1001", _shipCompany = "SF", _shipCode = "SF1234567" };
            controller.ConfirmDelivery(new List<OrderInfo> { order }, ref errMsg);

            Assert.Equal("1 orders delivered", errMsg);
        }

        [Fact]
        public void GetHistoryOdr_gives_the_orders_from_the_date_on()
        {
            string errMsg = string.Empty;
            string printed = Printed(() => controller.getHistoryOdr("2026-12-04", ref errMsg));

            Assert.Equal(string.Empty, errMsg);
            Assert.Contains("com code:OD1003", printed);
            Assert.Contains("com code:OD1004", printed);
            Assert.DoesNotContain("com code:OD1001", printed);
            // The raw client call must apply the same date filter as the printed list.
            Assert.Equal(new[] { "OD1003", "OD1004" }, controller.MyClinet.getHistoryOdr("2026-12-04").Select(o => o.Odrcode));
        }

        [Fact]
        public void A_wrong_sign_key_ends_in_the_exception_errMsg()
        {
            controller.sign_key = "not the key";
            string errMsg = string.Empty;

            // On a failed call the job returns null and puts the exception text in errMsg.
            Assert.Null(controller.getOdrInfos(ref errMsg));
            Assert.Equal("Exception: \n1\nsign error", errMsg);

            controller.getHistoryOdr("2026-12-04", ref errMsg);
            // errMsg is replaced by the second failure, not appended, or the text would appear
            // twice.
            Assert.Equal("Exception: \n1\nsign error", errMsg);
        }

        [Fact]
        public void ConfirmStockOrder_sends_one_request_per_order_and_appends_each_message_in_order()
        {
            string errMsg = string.Empty;
            var right = new OrderInfo("OD1004", new List<Ware> { new Ware("690000000002401", 3), new Ware("690000000001701", 4) });
            var wrongQuantity = new OrderInfo("OD1003", new List<Ware> { new Ware("690000000001701", 9) });
            var unknown = new OrderInfo("OD9999", new List<Ware> { new Ware("690000000001701", 1) });
            // The orders are sent out of the data's sequence, and a failing order does not stop
            // the ones after it.
            controller.ConfirmStockOrder(new List<OrderInfo> { wrongQuantity, right, unknown }, ref errMsg);

            // Each order's message is appended with no separator, in the sequence the orders were
            // given.
            Assert.Equal("order OD1003: items do not matchorder OD1004 in stockorder OD9999 not found", errMsg);
        }

        [Fact]
        public void UpdateProductSizeInfos_with_an_unknown_product_gives_the_failure_and_changes_nothing()
        {
            string errMsg = string.Empty;
            controller.updateProductSizeInfos(new Dictionary<string, int> { { "690000000001701", 5 }, { "690000000009901", 5 } }, ref errMsg);

            Assert.Equal("unknown product: 6900000000099", errMsg);
            // The whole batch fails when one product is unknown: size 01 stays at 12 instead of
            // taking the 5 sent with it.
            Assert.Equal(12, controller.MyClinet.getSupplierProductList()["6900000000017"]["01"]);
        }
    }
}
