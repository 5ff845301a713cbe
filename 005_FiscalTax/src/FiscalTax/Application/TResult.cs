namespace FiscalTax.Application
{
    /// <summary> 服务应答：code 为 "0" 表示成功 </summary>
    public class TResult
    {
        public string code { get; set; }

        public string msg { get; set; }

        public static TResult Error()
        {
            return new TResult { code = "-1", msg = "请求失败" };
        }
    }

    /// <summary> 带数据的服务应答 </summary>
    public class TResult<T> : TResult
    {
        public T data { get; set; }
    }
}
