/*
 * Defines the data passed around the mouse-usage display. MainWindow holds one static, thread-safe
 * queue of MouseUsageReport objects. A report built with values is flagged as an update, and a
 * report built with no arguments is not. MouseUsageMessage pairs a usage id with the local time it
 * was created.
 */
using System;
using System.Collections.Concurrent;
using System.Timers;
using System.Windows;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using Microsoft.Win32;
namespace CyreRel
{   
    public partial class MainWindow : System.Windows.Forms.Form
    {
        

        /// <summary>
        /// BlockingCollection is backed by a ConcurrentQueue by default, so reports come out in the
        /// order they were added. Because the field is static, all MainWindow instances share it.
        /// </summary>
        public static BlockingCollection<MouseUsageReport> mouseUsageReportsQueue = new BlockingCollection<MouseUsageReport>();
        
    }

    public class MouseUsageMessage
    {

        public DateTime messageTimeStamp;
        public int ussageId;
        public MouseUsageMessage(int ussageId_)
        {
            ussageId = ussageId_;
            // The timestamp is the local clock time at construction, not the time the message is
            // handled.
            messageTimeStamp = DateTime.Now;
        }

    }
    public class MouseUsageReport
    {
        
        public bool isUpdate;
        public int indicatorMode;
        public int totalMouseUsage;
        public int timeToSmallBreak;
        public int timeToLargeBreak;
        public int timeToDayLimit;

        public MouseUsageReport(int indicatorMode_, int totalMouseUsage_, int timeToSmallBreak_, int timeToLargeBreak_, int timeToDayLimit_)
        { 
            isUpdate = true;//make sure its an update
            indicatorMode = indicatorMode_;
            totalMouseUsage = totalMouseUsage_;
            timeToSmallBreak = timeToSmallBreak_;
            timeToLargeBreak = timeToLargeBreak_;
            timeToDayLimit = timeToDayLimit_;
        }
        /// <summary>
        /// A report built this way has isUpdate false and all counters left at zero.
        /// </summary>
        public MouseUsageReport()
        {
            isUpdate = false;
        }
    }
}
