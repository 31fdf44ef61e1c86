/*
 * Lists the hosts that answer a ping among addresses sharing the local address's first three
 * dotted parts, showing them in a user control's list view. startThreadFindIP stores the control,
 * clears its list and starts a worker on threadFindIP, which marshals onto the control's thread
 * and shows a localized message there. FindIP pings .1 to .255 asynchronously, and each successful
 * reply is added to the list of the control held in UC_NET_Connection. Replies therefore need
 * startThreadFindIP to have set that field first.
 */
using System;
using MileRex.UserControls.UserC_ConnectionMonitors;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;

namespace MileRex.Business
{
    public class NET
    {   
        public delegate void DelegateBindFileToListView(UserC_NET_Connection UC_NET_Connection);

        /// <summary>
        /// Set by startThreadFindIP and read by muPing_PingCompleted when each reply arrives.
        /// </summary>
        public UserC_NET_Connection UC_NET_Connection;
        public void startThreadFindIP(object obj)
        {
            UC_NET_Connection = (UserC_NET_Connection)obj;
            UC_NET_Connection.listView_connectIP_L0529.Items.Clear();            
            Thread t = new Thread(new ParameterizedThreadStart(threadFindIP));
            t.Start(obj);
        }
        private static void threadFindIP(object obj)
        {
            UserC_NET_Connection UC = obj as UserC_NET_Connection;
            try
            {
                //判断组件的创建线程是否和调用组建方法的线程不是同一个
                if (UC.listView_connectIP_L0529.InvokeRequired)
                {
                    // Routes back into the same method through the delegate; on the control's
                    // thread InvokeRequired is false, so that second pass takes the else branch.
                    DelegateBindFileToListView fileToListView = new DelegateBindFileToListView(threadFindIP);
                    UC.Invoke(fileToListView, new object[] { obj });
                }
                else
                {

                    System.Windows.Forms.MessageBox.Show(UC.fm.languageFun.GetCodeText("M027"));
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        // 获取本机IP地址
        protected string GetMyIP()
        {
            IPHostEntry hostEntry = Dns.Resolve(Dns.GetHostName());
            // Only the first resolved address is used, so with several addresses the result
            // depends on the order the resolver returns.
            IPAddress ipaddress = hostEntry.AddressList[0];
            return ipaddress.ToString();
       }
        private void GetIpinfo(string ip)
        {
            try
            {
                Ping ping = new Ping();
                ping.PingCompleted += new PingCompletedEventHandler(muPing_PingCompleted);
                // The timeout is 500 milliseconds; the call returns at once and the outcome
                // arrives later in muPing_PingCompleted.
                ping.SendAsync(ip, 500, null);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }        
        //异步进行Ping操作之后返回数据的处理函数
        private void muPing_PingCompleted(object sender, PingCompletedEventArgs e)
        {
            // Reply is null when a ping failed or was cancelled, so such results are
            // skipped here.
            if (e.Reply != null && e.Reply.Status == IPStatus.Success)//成功返回，则将相应的节点情况存入列表框
            {
                // Only the first column is filled, with the replying address; the second stays
                // null.
                string[] subItems = new string[2];
                subItems[0] = e.Reply.Address.ToString();
               
                ListViewItem listViewItem = new ListViewItem(subItems);
                UC_NET_Connection.listView_connectIP_L0529.Items.Add(listViewItem);         
            }
        }
        // 启动查询进程
        public void FindIP()
        {            
            string localIP = GetMyIP();
            string pre_IP = localIP.Substring(0, localIP.LastIndexOf("."));      
            for (int i = 1; i <= 255; i++)
            {
                GetIpinfo(pre_IP + "." + i.ToString());
            }
        }
    }
}
