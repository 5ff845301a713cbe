/*
 * Shows six policy notices as rows in a panel, keeps a local copy in a repository and refreshes it
 * from a web service. On load the form subscribes to the shared timer. If six or more rows are
 * stored, they are shown at once and a delayed web refresh is queued; otherwise the web is queried
 * straight away. A refresh runs on a background task: it fetches the list, replaces all stored
 * rows with the first six, optionally waits, and then marshals to the UI thread to fill the rows.
 * Clicking a row asks the service for that notice's detail address and opens it in a modal browser
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using Microsoft.Win32;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Controls.Miniblink;
namespace FiscalTax.MyIndex
{
    public partial class PolicyStatementFrm : Form ,ITimerObserver
    {
        /// <summary>
        /// Static, so refreshes from every instance of this form run one at a time, including the
        /// ten-second wait, which is spent holding the lock.
        /// </summary>
        static object _lockobject = new object();
        PlatformPolicyStateRepository repository = new PlatformPolicyStateRepository();

        public PolicyStatementFrm()
        {
            InitializeComponent();
            // Re-stacks the rows in Controls order from y=10 with a 10-pixel gap. With 20-pixel
            // rows they land at y=10, 40, 70, 100, 130 and 160, so Controls[0] is the top row and
            // index order matches the order in which the display overload writes.
            int x = 15;
            int y = 10;
            foreach (Control control in this.panelBody.Controls)
            {
                control.Location = new Point(x, y);
                y += control.Height + 10;
            }
        }
        /// <summary>
        /// 窗体加载，展示政策公告并进行更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PolicyStatement_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Each load of an instance adds a subscriber, so UpdateContent is then called for
                // it on every timer tick.
                TimerSubject.Instance.Subscribe(this);
                // BGTIME is a string, so "newest first" depends on the stored text sorting in the
                // same order as the time.
                var plist = repository.GetAll().OrderByDescending(p => p.BGTIME).ToList();
                // Six rows are needed because the display overload ignores any list shorter than
                // six.
                if (plist.Count >= 6)//数据库中取出赋值并展示
                {
                    //赋值到页面
                    LoadPolicyToUi(plist);
                    //延迟访问更新
                    LoadPolicyToUi(true);                    
                }
                else//数据库为空，访问更新
                {
                    // No delay here: nothing is on screen yet, so the web data is shown as soon as
                    // it is stored.
                    LoadPolicyToUi(false);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("政策公告页面加载时出现错误" + ex);
            }
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void policyInfoItem_ClickHandle(object sender, PolicyInfoItem.PolicyClickEventArgs e)
        {
            OpenUrlById(e.Id);
        }
        /// <summary>
        /// 定时更新政策公告
        /// </summary>
        public void UpdateContent()
        {
            // Called from the timer's Elapsed handler on a thread-pool thread. It only queues a
            // task, so the timer thread is not held during the fetch or the ten-second wait.
            LoadPolicyToUi(true);
        }
        /// <summary>
        /// 从网页取出并存入数据库，再进行页面加载
        /// </summary>
        /// <param name="isDelayRefresh">是否延迟刷新页面</param>
        private void LoadPolicyToUi(bool isDelayRefresh = true)
        {
            // Runs on a background task so the network call and the sleep stay off the UI thread;
            // the caller returns immediately.
            Task.Factory.StartNew(() =>
            {
                lock (_lockobject)
                {
                    try
                    {
                        // Null means the request or the service failed; in that case the stored
                        // rows and the display are left as they were.
                        var sdatas=getInfoFromWeb();
                        if (sdatas == null)
                        {
                            return;
                        }
                        List<PLATFORM_POLICYSTATE> policyStates = new List<PLATFORM_POLICYSTATE>();
                        // Copies exactly the first six entries. A reply with fewer than six makes
                        // the indexing throw, which the catch below logs before anything is
                        // deleted.
                        for (int i = 0; i < 6; i++)
                        {
                            PLATFORM_POLICYSTATE policyState = new PLATFORM_POLICYSTATE();
                            policyState.BGTIME = sdatas[i].bgtime;
                            policyState.HEAD = sdatas[i].head;
                            policyState.NOTICETYPE = sdatas[i].notitype.ToString();
                            policyState.SID = sdatas[i].id;
                            policyState.STICK = sdatas[i].stick.ToString();
                            policyState.SUBHEAD = sdatas[i].subHead;
                            policyState.UPDATETIME = DateTime.Now;
                            policyStates.Add(policyState);
                        }
                        // Delete followed by insert replaces the whole table, so only the newest
                        // six rows remain.
                        repository.Delete(p => true);
                        repository.Insert(policyStates);
                        if (isDelayRefresh)
                        {
                            // Used when stored rows are already on screen, so the refreshed rows
                            // replace them ten seconds later.
                            Thread.Sleep(10000);
                        }
                        // Invoke blocks this task, still inside the lock, until the UI thread has
                        // filled the rows. It passes the web list, not the rows just stored.
                        this.Invoke(new MethodInvoker(() => {  LoadPolicyToUi(sdatas);    }));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("加载政策公告错误：", ex.Message);
                    }
                }
            });
        }

        /// <summary>
        /// 数据库取出面面加载
        /// </summary>
        /// <param name="policyStates"></param>
        private void LoadPolicyToUi(List<PLATFORM_POLICYSTATE> policyStates)
        {
            List<PolicyEntity> policyEntities = new List<PolicyEntity>();
            int i = 0;
            foreach (var policyState in policyStates)
            {
                // Keeps at most six entries, one per row control.
                if (i >= 6)
                    break;
                i++;
                PolicyEntity policy = new PolicyEntity()
                {
                    Head = policyState.HEAD,
                    BgTime = policyState.BGTIME,
                    NotiType = policyState.NOTICETYPE,
                    Stick = policyState.STICK,
                    SubHead = policyState.SUBHEAD,
                    Sid = policyState.SID
                };
                policyEntities.Add(policy);
            }
            LoadPolicyToUi(policyEntities);
        }
        //网页取出面面加载
        private void LoadPolicyToUi(List<JsonData> jsonData)
        {
            List<PolicyEntity> policyEntities = new List<PolicyEntity>();
            int i = 0;
            foreach (var json in jsonData)
            {
                if (i>=6)
                    break;
                i++;
                PolicyEntity policy = new PolicyEntity()
                {
                    Head = json.head,
                    BgTime = json.bgtime,
                    NotiType = json.notitype.ToString(),
                    Stick = json.stick.ToString(),
                    SubHead = json.subHead,
                    Sid = json.id
                };
                policyEntities.Add(policy);
            }
            LoadPolicyToUi(policyEntities);
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="policyEntities"></param>
        private void LoadPolicyToUi(List<PolicyEntity> policyEntities)
        {
            // Each entry maps onto one of the six row controls, so a shorter list leaves the rows
            // unchanged.
            if (policyEntities.Count < 6) return;
            List<PolicyEntity> pEntities = new List<PolicyEntity>();
            for (int i = 0; i < policyEntities.Count; i++)
            {
                pEntities.Add(policyEntities[i]);
            }            
            List<PolicyEntity> pLE = new List<PolicyEntity>();
            List<PolicyEntity> pLS = new List<PolicyEntity>();

            // Splits entries into pinned ones (Stick "1") and the rest. Pinned entries go first
            // and each group is sorted newest first by BgTime text. For example, pinned A followed
            // by an unpinned B that is newer than A still shows as A, B.
            foreach (var item in policyEntities)
            {
                if (item.Stick == "1")
                {
                    pLE.Add(item);
                }
                else
                {
                    pLS.Add(item);
                }
            }
            List<PolicyEntity> plist = new List<PolicyEntity>();
            plist.AddRange(pLE.OrderByDescending(p => p.BgTime));
            plist.AddRange(pLS.OrderByDescending(p => p.BgTime));
            // True when called from a worker thread; the Invoke path runs the same fill on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => {
                    int i = 0;
                    foreach (var item in plist)
                    {
                        ((PolicyInfoItem)panelBody.Controls[i]).loadPolicyInfo(item.Head.Trim(), item.BgTime.Substring(5).Trim(), item.Sid.Trim(), item.Stick == "1");
                        i++;
                    }
                }));
            }
            else
            {
                // Fills row i from the i-th sorted entry. Substring(5) drops the first five
                // characters of BgTime, and a value shorter than five characters throws.
                int i = 0;
                foreach (var item in plist)
                {
                    ((PolicyInfoItem)panelBody.Controls[i]).loadPolicyInfo(item.Head.Trim(), item.BgTime.Substring(5).Trim(), item.Sid.Trim(), item.Stick == "1");
                    i++;
                }
            }   
        }
        /// <summary>
        /// 加载列表
        /// </summary>
        /// <returns></returns>
        public List<JsonData> getInfoFromWeb()
        {
            try
            {
                long time = DataTimeHelper.GetTimeStamp();                
                string jsonUUID = "000000000000000";
                // The sign comes from UserMd5.Encrypt over the uuid, the timestamp, the method
                // name and a fixed string, joined by '|'. The detail request below uses the id in
                // place of the uuid.
                var data = JSONhelper.ToJson(new
                {
                    timestamp = time,
                    uuid = jsonUUID,
                    sign = UserMd5.Encrypt(string.Format("{0}|{1}|{2}|{3}", jsonUUID, time, "getNotifyListByNoPage", "YOUR_SIGN_SALT")),
                    interceptorFlag = 0
                });
                string SerializeStr = HttpHelper.Post("getNotifyListByNoPage", data);
                var mapper = JSONhelper.ConvertToObject<JsonMapper<List<JsonData>>>(SerializeStr);
                // A code of 0 is treated as failure and turned into an exception, so the catch
                // logs it and returns null.
                if (mapper.code == 0)
                {
                    throw new Exception();
                }
                return mapper.data;
            }
            catch (Exception ex)
            {
                Logger.Error("获取政策公告列表错误" + ex);
                return null;
            }
        }
        public void OpenUrlById(string id)
        {
            // Sends the request from a background task; only the browser form is created on the UI
            // thread.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    long time = DataTimeHelper.GetTimeStamp();
                    var data = JSONhelper.ToJson(new
                    {
                        id = id,
                        timestamp = time,
                        sign = UserMd5.Encrypt(string.Format("{0}|{1}|{2}|{3}", id, time, "getNotifyDetail", "YOUR_SIGN_SALT"))
                    });
                    string SerializeStr = HttpHelper.Post("getNotifyDetail", data);
                    var mapper = JSONhelper.ConvertToObject<JsonUrl>(SerializeStr);

                    // Code 0 means failure here too. The message box is shown from the worker
                    // thread, and no browser opens.
                    if (mapper.code == 0)
                    {
                        MessageBox.Show("网页请求错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    this.Invoke(new MethodInvoker(() =>
                    {                        
                        // ShowDialog inside Invoke keeps the UI thread in the modal loop until the
                        // browser is closed, and this task waits until then.
                        MiniblinkFrm frm = new MiniblinkFrm(mapper.content_url, "迷你浏览器");
                        frm.ShowDialog();
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Error("第一条消息点击时出现错误" + ex);
                }
            });
        }

        /// <summary>
        /// A common shape for both sources, so stored rows and web entries go through the same
        /// sorting and display code.
        /// </summary>
        private class PolicyEntity
        {
            public string Head { get; set; }
            public string BgTime { get; set; }
            public string NotiType { get; set; }
            public string Stick { get; set; }
            public string SubHead { get; set; }
            public string Sid { get; set; }
        }
    }
}
