// 友店 on the command line: `dotnet run --project example -- --host 127.0.0.1:5080`
using System;

namespace ValreVik.Example
{
    public static class Program
    {
        const string Help = "命令: tap <文字|名字|图片地址> | type <名字|提示> <文字> | select <名字> <项|序号> | scroll <列表名字> | answer <按钮> | open <链接> | pick <图片文件> | back | show | quit";

        public static int Main(string[] args)
        {
            var host = "127.0.0.1:5080";
            // The bound i + 1 < args.Length means a --host needs a following word. A trailing
            // --host is ignored, and if the flag repeats, the last value wins.
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "--host")
                    host = args[i + 1];
            var app = new Host();
            app.Start(host);
            Console.WriteLine(Help);
            Console.Write(app.Render());
            string line;
            // ReadLine gives null when input ends, which leaves the loop and returns 0, as quit
            // does.
            while ((line = Console.ReadLine()) != null)
            {
                // Splitting into at most two parts keeps the spaces inside the arguments. "type 名字
                // hello world" gives the command "type" and the rest "名字 hello world", which the
                // type case splits again into "名字" and "hello world".
                var words = line.Trim().Split(new[] { ' ' }, 2);
                var rest = words.Length > 1 ? words[1].Trim() : "";
                try
                {
                    switch (words[0])
                    {
                        case "tap": app.Tap(rest); break;
                        case "type":
                            var kv = rest.Split(new[] { ' ' }, 2);
                            app.Type(kv[0], kv.Length > 1 ? kv[1] : "");
                            break;
                        case "select":
                            var si = rest.Split(new[] { ' ' }, 2);
                            // A select with no item falls back to "0".
                            app.Select(si[0], si.Length > 1 ? si[1] : "0");
                            break;
                        case "scroll": app.Scroll(rest); break;
                        case "answer": app.Answer(rest); break;
                        case "open": app.Open(rest); break;
                        case "pick": app.Pick(rest); break;
                        case "back":
                            // When Back reports false the program ends, as quit does.
                            if (!app.Back())
                                return 0;
                            break;
                        case "show": app.Settle(); break;
                        case "quit": return 0;
                        // An empty line or an unknown command goes on with continue, so no "----"
                        // or fresh render follows; an unknown command prints the help instead.
                        case "": continue;
                        default: Console.WriteLine(Help); continue;
                    }
                }
                catch (Exception x)
                {
                    Console.WriteLine("! " + x.Message);
                }
                Console.WriteLine("----");
                Console.Write(app.Render());
            }
            return 0;
        }
    }
}
