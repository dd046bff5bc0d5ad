/*
 * Runs func repeatedly on a thread-pool task until it returns false. Start returns at once, and
 * the loop keeps checking the clock instead of sleeping.
 */
using System;
using System.Threading.Tasks;

public sealed class XTimer
{
    /// <summary>
    /// 循环调用Func函数，并且按照节奏等待并执行。
    /// 当func始终返回true时，循环一直执行。
    /// 当func某次返回false时，循环停止。
    /// </summary>
    /// <param name="func">回调Action</param>
    /// <param name="period">等待时间</param>
    /// <param name="delay">延迟时间</param>
    public static void Start(Func<bool> func, int period, int delay = 0)
    {
        var dtStart = DateTime.Now;
        bool isFirstRun = true;

        Task.Run(() =>
        {
            while (true)
            {
                if (isFirstRun)
                {
                    // With delay 0 the first call happens on the first pass.
                    if (delay != 0)
                        if (DateTime.Now - dtStart < new TimeSpan(0, 0, 0, 0, delay))
                            continue;
                }
                else
                {
                    // The comparison is strict, so period 0 means func runs on every pass after
                    // the first.
                    if (!(DateTime.Now - dtStart > new TimeSpan(0, 0, 0, 0, period)))
                        continue;
                }
                
                if (!func()) return;
                
                // The time is taken after func returns, so with period 1000 and a call lasting 300
                // ms, calls start about 1300 ms apart.
                dtStart = DateTime.Now;
                isFirstRun = false; 
            }
        });
    }
}
