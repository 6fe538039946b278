/*
 * Wraps a Thrift VirtualSupplierService client that speaks the binary protocol over HTTP for one
 * supplier account. Every request carries the pid, the current Unix time in seconds, and an
 * HMAC-MD5 signature of the two, keyed with sign_key. Controller keeps its own pid, sign_key and
 * host and copies them into one shared CalsaZo_client each time MyClinet is read, which also
 * rebuilds the Thrift client. Controller then converts between flat Ware lists and the nested
 * dictionaries the service exchanges, splitting each sku id into a 13-character product code and a
 * 2-character size code. Its methods report results through a ref string and catch only
 * InvalidOperation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalsaZo
{
    /// <summary>
    /// Each API method here takes one timestamp, signs it, and forwards pid, time and signature
    /// with its arguments to the Thrift client. The client field is assigned only in the Host
    /// setter, so Host must be set before any call; the constructor does this.
    /// </summary>
    public class CalsaZo_client
    {
        
        /// <summary>
        /// Replaced each time Host is set, so a call made after a Host change goes through the new
        /// transport.
        /// </summary>
        private VirtualSupplierService.Client client;

        /// <summary>
        /// Sent with every request and also signed, so a change affects the signature of the next
        /// call.
        /// </summary>
        public int PID
        {
            get { return pid; }
            set { pid = value; }
        }

        /// <summary>
        /// Read by getSign on every call, so a new key applies from the next request onward.
        /// </summary>
        public string Sign_Key
        {
            get { return sign_key; }
            set { sign_key = value; }
        }

        public string Host
        {
            get { return host; }
            set
            {
                host = value;
                Uri addr = new Uri(host + "/calsazo");  //初始化进行连接的地址
                // A fresh transport, protocol and client are built even when the host value is
                // unchanged; the previous client is simply dropped.
                TTransport httpClient = new THttpClient(addr);
                TProtocol protocol = new TBinaryProtocol(httpClient);  
                client = new VirtualSupplierService.Client(protocol);  
            }
        }

        /// <summary>
        /// These defaults apply only until overwritten; Controller overwrites all three whenever it
        /// reads MyClinet.
        /// </summary>
        private int pid=21;       
        private string sign_key = "YOUR_SIGN_KEY";
        private string host = "http://api.supplier-hub.example";  //api的请求地址

        /// <summary>
        /// 构造函数
        /// 
        /// </summary>
        public CalsaZo_client()
        {
            // Builds the client for the default host. Setting Host later rebuilds it, so requests
            // go to host + "/calsazo" for the host last set.
            Host = host;
        }

        /// <summary>
        /// 这个方法需要参见平台的开发者文档
        /// 在“服务处理页面”选择”服务器->开发者资料库->签名结果的生成过程"
        /// 里面详细介绍获取签名的过程。
        /// </summary>
        /// <param name="time">
        /// 时间戳
        /// </param>
        /// <returns>
        /// 签名(32位大写字母和数字)
        /// </returns>
        private string getSign(string time)
        {
            //连接pid和time
            // HMAC-MD5 keyed with sign_key over pid and time joined with no separator. For
            // example, pid 21 and time 1500000000 sign "211500000000".
            var alg = new System.Security.Cryptography.HMACMD5();
            // The key bytes and the message bytes both come from Encoding.Default, so the server
            // must derive the same bytes for the signatures to match.
            alg.Key = System.Text.Encoding.Default.GetBytes(sign_key);
            string source = string.Join("", pid.ToString(), time);
            Console.WriteLine(source);
            //对连接结果进行MD5哈希。
            byte[] md5Result = alg.ComputeHash(System.Text.Encoding.Default.GetBytes(source));
            //将字节码转化为字符串。
            string signResult = ByteToString(md5Result);
            //返回哈希后的结果
            return signResult;
        }
        /// <summary>
        /// 将字节码转化为字符串
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        public string ByteToString(byte[] buff)  
        {  
            // Each byte becomes two uppercase hex digits, for example 0x0A gives "0A". The 16-byte
            // MD5 result therefore gives 32 characters, and an empty array gives an empty string.
            string sbinary = "";
            
            for (int i = 0; i < buff.Length; i++)  
            {  
                sbinary += buff[i].ToString("X2"); // hex format  
            }  
            return (sbinary);  
        }
        /// <summary>
        /// 获取时间的unix时间戳
        /// </summary>
        /// <returns></returns>
        public long getUnixTimestamp()
        {
            // Uses UtcNow, so the result does not depend on the machine's time zone.
            DateTime basetime = DateTime.UnixEpoch;
            // Integer division drops the fraction of a second. For example, 15,000,000 ticks past
            // the epoch divided by 10,000,000 gives 1.
            return ((DateTime.UtcNow.Ticks) - (basetime.Ticks)) / TimeSpan.TicksPerSecond;
        }

      #region  API接口关联函数

        /// <summary>
        /// 连接测试函数
        /// </summary>
        public string test()
        {
            // The same time value is both sent and signed, so the server can recompute the
            // signature from what it receives. Every method below follows this pattern.
            long time = getUnixTimestamp();
            return client.test(pid, time, getSign(time.ToString()));
        }


        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, Dictionary<string,int>>> getOdrInfos()
        {
            // Three nested maps. Controller.getOdrInfos reads the outer key as an order code and
            // the next key as a product code. It joins the innermost key to that product code to
            // form a sku id, and the innermost value is the quantity.
            long time = getUnixTimestamp();
             return  client.getOdrInfos(pid, time, getSign(time.ToString()));
        }

        /// <summary>
        /// 获取商品sku信息
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, int>> getSupplierProductList()
        {
            long time = getUnixTimestamp();
            return client.getSupplierProductList(pid, time, getSign(time.ToString()));
        }


        /// <summary>
        /// 订单到货后回调
        /// </summary>
        /// <param name="odrcode">
        /// 订单编号
        /// </param>
        /// <param name="odrInfo">
        /// 订单信息
        /// -----
        /// 示例如下：
        /// "5501":{"3600732":1}
        /// </param>
        /// <returns>
        /// 完成状态
        /// </returns>
        public operResult confirmInStock(string odrcode, Dictionary<string, Dictionary<string, int>> odrInfo)
        {
            long time = getUnixTimestamp();
            // odrInfo maps product code to size code to quantity for one order, the same shape
            // Controller.ConfirmStockOrder builds.
            return client.confirmInStock(pid, time, getSign(time.ToString()), odrcode, odrInfo);
        }

        /// <summary>
        /// 订单发货后回调
        /// </summary>
        /// <param name="odrCodes">
        /// 订单编号
        /// -------
        /// 为了使每次交互尽量多的订单数据，支持同一物流公司的多订单状态同时更新
        /// </param>
        /// <param name="dstCorp">
        /// 物流公司
        /// </param>
        /// <param name="dstCode">
        /// 物流单号
        /// </param>
        /// <returns>
        /// 完成状态
        /// </returns>
        public operResult confirmDelivery(List<string> odrCodes, string dstCorp, string dstCode)
        {
            long time = getUnixTimestamp();
            // All codes in odrCodes share the single carrier and tracking number passed with them.
            return client.confirmDelivery(pid, time, getSign(time.ToString()), odrCodes, dstCorp, dstCode);
        }

        /// <summary>
        /// 更新商品尺码信息（实时更新库存状态）
        /// </summary>
        ///<param name="cominfos">
        ///商品信息，每次可对多款商品进行操作
        ///-------------------------------------
        ///示例如下：
        ///"5501":{"3600732":1}
        /// </param>
        public operResult updateProductSizeInfos(Dictionary<string, Dictionary<string, int>> cominfos)
        {
            long time = getUnixTimestamp();
            return client.updateProductSizeInfos(pid, time, getSign(time.ToString()), cominfos);
        }

        /// <summary>
        /// 获取未取消的订单中尺码信息
        /// </summary>
        /// <returns>
        ///未取消的订单 --> 示例如下：
        ///"5501":{"3600732":1}
        /// </returns>
        public Dictionary<string, Dictionary<string, int>> getUnOdredProductInfos()
        {
            long time = getUnixTimestamp();
            return client.getUnOdredProductInfos(pid, time, getSign(time.ToString()));
        }
        
         /// <summary>
        /// 获取增量数据
        /// </summary>
        public List<odrinfo> getHistoryOdr(string date)
        {
            long time = getUnixTimestamp();
            // date is forwarded as given, without parsing or checking here.
            return client.getHistoryOdr(pid, time, getSign(time.ToString()), date);
        }
    }
    #endregion
    
    /// <summary>
    /// Each method clears errMsg first, so an empty errMsg means no InvalidOperation was caught.
    /// Any other exception type, including those thrown by Substring or Dictionary.Add below,
    /// propagates to the caller.
    /// </summary>
    public class Controller
    {
      /// <summary>
      /// One client instance is reused for every call; MyClinet reconfigures it before handing it
      /// out.
      /// </summary>
      private CalsaZo_client _myClient = new CalsaZo_client();
      /// <summary>
      /// Each access copies pid, sign_key and host into the client, so these fields override the
      /// client's own defaults.
      /// </summary>
      public CalsaZo_client MyClinet
      {
          // Setting Host here builds a new transport and Thrift client on every read, so every API
          // call made through MyClinet uses a freshly built client.
          get{ 
              // Because this runs on every access, changing pid, sign_key or host on the
              // Controller takes effect on the next call.
              _myClient.PID = pid;
              _myClient.Sign_Key = sign_key;
              _myClient.Host = host;
              return _myClient;
              }
      }
      /// <summary>
      /// The client's own default pid is 21, but because MyClinet copies this field, requests made
      /// through Controller send 22 unless it is changed.
      /// </summary>
      public int pid = 22;      
      public string sign_key = "YOUR_SIGN_KEY";
      public string host = "http://api.supplier-hub.example";
      
      #region  api接口
       /// <summary>
       /// 增量数据
       /// </summary>
       /// <param name="date"></param>
       /// <param name="errMsg"></param>
        public void getHistoryOdr(string date,  ref string errMsg)
        {
            errMsg = string.Empty;
            try
            {
                // Only prints each order code; nothing is returned to the caller.
                var odrInfos = MyClinet.getHistoryOdr(date);
                foreach (odrinfo odr in odrInfos)
                {
                     
                     var com_code = "com code:" + odr.Odrcode;

                     Console.WriteLine(com_code);
                }
            }
            catch (InvalidOperation iop)
            {
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
            }
        }


        /// <summary>
        ///  获取未取消的订单中尺码信息
        /// </summary>
        /// <param name="errMsg"></param>
        public List<Ware> getUnOdredProductInfos( ref string errMsg)
        {
            errMsg = string.Empty;
            List<Ware> result = new List<Ware>();
            try
            {
                var unOrderInfos = MyClinet.getUnOdredProductInfos();
                // The sku id is the outer key followed by the inner key. This reverses the 13+2
                // split used in updateProductSizeInfos and ConfirmStockOrder, provided the keys
                // have those lengths.
                foreach (var item in unOrderInfos)
                {
                    var sku_bar_code = item.Key;
                    foreach (var item2 in item.Value)
                    {
                        var sku_id = sku_bar_code + item2.Key;
                        var sku_quantity = item2.Value;
                        result.Add(new Ware(sku_id, sku_quantity));
                    }
                }
                errMsg = string.Empty;
                return result;
            }
            catch (InvalidOperation iop)
            {
                // On error this returns null rather than an empty list, so callers must check for
                // null or test errMsg.
                result = null;
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
                return result;
            }
        }

        /// <summary>
        ///  获取订单信息并解析
        /// </summary>
        /// <param name="errMsg"></param>
        public List<OrderInfo> getOdrInfos(ref string errMsg)
        {
            errMsg = string.Empty;
            List<OrderInfo> result = new List<OrderInfo>();
            try
            {
                // Each outer entry becomes one OrderInfo whose _orderID is the key, and the two
                // inner levels are flattened into Ware items. The shipping fields are left unset.
                var odrInfos = MyClinet.getOdrInfos();
                foreach (var item in odrInfos)
                {
                    var odr = new OrderInfo();
                    var order_code = item.Key;
                    odr._orderID = order_code;
                    foreach (var item2 in item.Value)
                    {
                        var sku_bar_code = item2.Key;
                        foreach (var item3 in item2.Value)
                        {
                            var sku_id = sku_bar_code + item3.Key;
                            var sku_quantity = item3.Value;
                            odr._wareS.Add(new Ware(sku_id, sku_quantity));
                        }
                    }
                    result.Add(odr);
                }
                errMsg = string.Empty;
                return result;
            }
            catch (InvalidOperation iop)
            {
                result = null;
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
                return result;
            }
        }

        /// <summary>
        ///  获取商品信息
        /// </summary>
        /// <param name="errMsg"></param>
        public void getSupplierProductList( ref string errMsg)
        {
            errMsg = string.Empty;
            try
            {
                // Only the product codes are printed; the inner per-size dictionaries are ignored.
                Dictionary<string, Dictionary<string, int>> spl = MyClinet.getSupplierProductList();
                foreach (var item in spl)
                {
                    var com_code = "com code:" + item.Key;

                    Console.WriteLine(com_code);
                }
            }
            catch (InvalidOperation iop)
            {
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
            }

        }

        /// <summary>
        ///  更新商品尺码库存信息
        /// </summary>
        /// <param name="skus">sku编号及数量</param>
        /// <param name="errMsg">返回信息</param>
        public void updateProductSizeInfos(Dictionary<string, int> skus, ref string errMsg)  // 这个是同步重算的信息 需要传入 skuid qty
        {
            // Every key must be at least 15 characters long. Characters 0–12 are the product code
            // and 13–14 the size code, and anything after them is ignored. Two keys that share
            // their first 15 characters make sku.Add throw, and that exception is not caught here.
            errMsg = string.Empty;
            Dictionary<string, Dictionary<string, int>> cominfos = new Dictionary<string, Dictionary<string, int>>();
            Dictionary<string, int> sku = new Dictionary<string, int>();
            List<string> com_codes = new List<string>();

            // First pass: collects the distinct product codes in first-seen order, using a linear
            // search of com_codes.
            foreach (var item in skus)
            {
                var com_code = item.Key.Substring(0, 13);  // 取前13位是com code
                var flag = false;
                foreach (var i in com_codes)
                {
                    if (com_code == i)
                    {
                        flag = true;
                        break;
                    }
                    else
                        flag = false;
                }
                if (!flag)
                {
                    com_codes.Add(com_code);
                }
            }




            // Second pass: groups sizes under each product code. For example,
            // {"123456789012301":2, "123456789012302":0, "987654321098701":5} becomes
            // {"1234567890123":{"01":2,"02":0}, "9876543210987":{"01":5}}.
            foreach (var i in com_codes)
            {
                var cc = string.Empty;
                var size = string.Empty;
                int quantity = 0;
                // A new inner dictionary is created for each code, so product codes never share
                // one size map.
                sku = new Dictionary<string, int>();

                foreach (var item in skus)
                {
                    cc = item.Key.Substring(0, 13);  // 取前13位是com code
                    size = item.Key.Substring(13, 2);
                    quantity = item.Value;
                    if (cc == i)
                    {
                        sku.Add(size, quantity);
                    }
                }
                cominfos.Add(i, sku);
            }

            try
            {
                operResult oper_result = MyClinet.updateProductSizeInfos(cominfos);
                // SuccessMsg takes priority; FailureMsg is reported only when SuccessMsg is null
                // or empty.
                if (!string.IsNullOrEmpty(oper_result.SuccessMsg))

                {
                    errMsg = oper_result.SuccessMsg;
                }
                else
                    errMsg = oper_result.FailureMsg;
            }
            catch (InvalidOperation iop)
            {
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
            }
        }

       
       /// <summary>
        /// 订单到货后回调接口
       /// </summary>
       /// <param name="orderS"> 批量确认采购订单到货</param>
       /// <param name="errMsg">返回错误信息，类型为string</param>
        public void ConfirmStockOrder(List<OrderInfo> orderS, ref string errMsg)
        {
            // Builds, for each order, the product → size → quantity map with the same 13+2 split
            // as updateProductSizeInfos. This building happens outside the try, so a short sku id
            // or a repeated order ID throws before any request is sent.
            errMsg = string.Empty;
            Dictionary<string, Dictionary<string, Dictionary<string, int>>> odr = new Dictionary<string, Dictionary<string, Dictionary<string, int>>>();
            Dictionary<string, Dictionary<string, int>> com = new Dictionary<string, Dictionary<string, int>>();
            Dictionary<string, int> sku = new Dictionary<string, int>();

            foreach (OrderInfo order in orderS)
            {               
                var odrCode = order._orderID;
                com = new Dictionary<string, Dictionary<string, int>>();
                List<string> com_codes = new List<string>();
                // Collects the distinct product codes in this order's wares, in first-seen order.
                foreach(Ware W in order._wareS)
                {
                    var flag = false;
                    foreach (var i in com_codes)
                    {
                        if (W._skuID.Substring(0,13) == i)
                        {
                            flag = true;
                            break;
                        }else
                            flag = false;                       
                    }
                    if (!flag)
                    {   
                        com_codes.Add(W._skuID.Substring(0,13));
                    }
                }

                foreach(var i in com_codes)
                {
                    // A fresh size map is made for each product code. Two wares with the same
                    // 15-character prefix in one order make Add throw.
                    sku = new Dictionary<string, int>();
                    foreach (Ware W in order._wareS)
                    {
                        if(i == W._skuID.Substring(0,13))
                        {
                            sku.Add(W._skuID.Substring(13,2), W._quantity);
                        }
                    }
                    com.Add(i, sku);
                }
                                           
                odr.Add(odrCode, com);

            }

           
            try
            {

                // Sends one confirmInStock request per order and appends the messages without any
                // separator. If InvalidOperation is thrown partway through, the earlier orders
                // have already been sent and errMsg is replaced by the exception text.
                foreach (var i in odr)
                {
                    operResult oper_result = MyClinet.confirmInStock(i.Key, i.Value);
                    if (!string.IsNullOrEmpty(oper_result.SuccessMsg))
                    {

                        errMsg += oper_result.SuccessMsg;
                    }
                    else
                        errMsg += oper_result.FailureMsg;
                }
            }
            catch (InvalidOperation iop)
            {
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
            }
        }

        /// <summary>
        /// 订单发货后回调
        /// </summary>
        /// <param name="orderS"> 批量确认采购订单发货</param>
        /// <param name="errMsg">返回错误信息，类型为string</param>       
        public void ConfirmDelivery(List<OrderInfo> orderS, ref string errMsg)
        {
             errMsg = string.Empty;
            try
            {
                List<string> deli = new List<string>();
                foreach (OrderInfo order in orderS)
                {
                    // Each order is sent in its own request with its own carrier and tracking
                    // number, even though the service accepts several order codes per call.
                    deli = new List<string>();
                    
                    deli.Add(order._orderID);
                    operResult oper_result = MyClinet.confirmDelivery(deli, order._shipCompany, order._shipCode);
                    if (!string.IsNullOrEmpty(oper_result.SuccessMsg))
                        errMsg += oper_result.SuccessMsg;
                    else
                        errMsg += oper_result.FailureMsg;
                }
            }
            catch (InvalidOperation iop)
            {
                errMsg = "Exception: \n" + iop.What + "\n" + iop.Why;
            }
        }
        #endregion
    }

#region 自定义结构

    /// <summary>
    /// _wareS starts as an empty list, so Add works after the parameterless constructor. The
    /// two-argument constructor stores the list reference it is given, so a null argument leaves
    /// _wareS null. _shipCompany and _shipCode are read only by Controller.ConfirmDelivery.
    /// </summary>
    public class OrderInfo
    { 
        public string _orderID;
        public string _shipCode;
        public string _shipCompany;
        public List<Ware> _wareS = new List<Ware>();

        public OrderInfo() { }

        public OrderInfo(string Order, List<Ware> WareS)
        {
            _orderID = Order;
            _wareS = WareS;
        }

                 
    }

    /// <summary>
    /// _skuID is expected to be a 13-character product code followed by a 2-character size code,
    /// the form Controller splits and joins.
    /// </summary>
    public class Ware
    {
        public string _skuID;
        public int _quantity;

        public Ware() { } 

        public Ware(string Sku, int Qty)
        {
            _skuID = Sku;
            _quantity = Qty;
        }
    }
#endregion

}
