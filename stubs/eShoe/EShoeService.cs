// Stand-in for the eShoe tournament service, for running and testing HSScoreKeeper without it.
// It serves the one tournament in tournament.json beside it on 127.0.0.1 at the port given on the
// command line, keeps frames in memory only, and prints one line per request. The protocol is the
// one DataAccess speaks: POST {url}/{request} with a JSON object carrying "tournament" and
// "token"; the answer is JSON, or an error status with {"error": reason}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EShoe
{
    public class EShoeService
    {
        /// <summary>
        /// Per called score (DataAccess.CalledScore order): the points of the player it is called
        /// for, that player's ringers, and the other player's ringers. The other player scores 0.
        /// </summary>
        static readonly int[,] calls =
        {
            { 0, 0, 0 }, // NoScore
            { 1, 0, 0 }, // OnePoint
            { 2, 0, 0 }, // TwoPoints
            { 3, 1, 0 }, // RingerThree
            { 4, 1, 0 }, // RingerFour
            { 6, 2, 0 }, // TwoRingers
            { 0, 1, 1 }, // TwoDead
            { 1, 1, 1 }, // TwoDeadOne
            { 3, 2, 1 }, // TwoDeadThree
            { 0, 2, 2 }  // FourDead
        };

        JObject tournament;
        HttpListener listener = new HttpListener();
        int lastFrameId = 0;

        public EShoeService(string tournamentFile)
        {
            this.tournament = JObject.Parse(File.ReadAllText(tournamentFile));
        }

        public static void Main(string[] args)
        {
            EShoeService service = new EShoeService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tournament.json"));
            service.Start(int.Parse(args[0]));
            Console.WriteLine("eShoe stand-in: http://127.0.0.1:{0}/ tournament {1}", args[0], service.tournament["tournamentId"]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers requests one at a time on a background thread until Stop.
        /// </summary>
        public void Start(int port)
        {
            this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.listener.Start();
            Thread thread = new Thread(this.Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            this.listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                string action = context.Request.Url.AbsolutePath.Trim('/');
                JObject request = new JObject();
                JToken answer;
                int status = 200;
                try
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    {
                        request = JObject.Parse(reader.ReadToEnd());
                    }
                    answer = this.Answer(action, request);
                }
                catch (Refusal ex)
                {
                    status = ex.Status;
                    answer = new JObject { { "error", ex.Message } };
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = new JObject { { "error", "Bad request: " + ex.Message } };
                }
                request.Remove("token");
                Console.WriteLine("{0:HH:mm:ss} {1} {2} -> {3} {4}", DateTime.Now, action, request.ToString(Formatting.None), status, status == 200 ? string.Empty : (string)answer["error"]);
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        JToken Answer(string action, JObject request)
        {
            if ((string)request["tournament"] != (string)this.tournament["tournamentId"])
            {
                throw new Refusal(404, "Unknown tournament " + request["tournament"]);
            }
            if ((string)request["token"] != (string)this.tournament["token"])
            {
                throw new Refusal(403, "Invalid token");
            }
            switch (action)
            {
                case "tournament":
                    return new JObject { { "tournamentId", this.tournament["tournamentId"] }, { "name", this.tournament["name"] } };
                case "classes":
                    return new JArray(this.tournament["classes"].Select(c => new JObject { { "eventClassId", c["eventClassId"] },
                        { "classCode", c["classCode"] }, { "endAtShoesPoints", c["endAtShoesPoints"] }, { "gameEndFormat", c["gameEndFormat"] } }));
                case "courts":
                    return new JArray(this.Courts(request).Select(c => c["court"]));
                case "games":
                    JToken court = this.Courts(request).FirstOrDefault(c => (string)c["court"] == (string)request["court"]);
                    if (court == null)
                    {
                        throw new Refusal(404, "Unknown court " + request["court"]);
                    }
                    return new JArray(court["games"].Select(g => new JObject { { "gameId", g["gameId"] }, { "game", g["game"] }, { "gameGUID", g["gameGUID"] } }));
                case "approve":
                    JToken approved = this.Games().FirstOrDefault(g => (int)g["gameId"] == (int)request["gameId"]);
                    if (approved == null)
                    {
                        throw new Refusal(404, "Unknown game " + request["gameId"]);
                    }
                    approved["approved"] = true;
                    return new JObject { { "gameId", approved["gameId"] }, { "approved", true } };
                case "start":
                case "add":
                case "change":
                case "delete":
                case "undo":
                    break;
                default:
                    throw new Refusal(404, "Unknown request " + action);
            }

            JObject game = this.Game(request);
            JArray frames = (JArray)game["frames"];
            switch (action)
            {
                case "add":
                    frames.Add(new JObject { { "frameId", ++this.lastFrameId }, { "playerId", this.Player(game, request) }, { "calledScore", request["calledScore"] } });
                    break;
                case "change":
                    JToken frame = this.Frame(frames, request);
                    frame["playerId"] = this.Player(game, request);
                    frame["calledScore"] = request["calledScore"];
                    break;
                case "delete":
                    this.Frame(frames, request).Remove();
                    break;
                case "undo":
                    if (frames.Count > 0)
                    {
                        frames.RemoveAt(frames.Count - 1);
                    }
                    break;
            }
            return State(game);
        }

        IEnumerable<JToken> Courts(JObject request)
        {
            JToken eventClass = this.tournament["classes"].FirstOrDefault(c => (string)c["eventClassId"] == (string)request["classId"]);
            if (eventClass == null)
            {
                throw new Refusal(404, "Unknown class " + request["classId"]);
            }
            return eventClass["courts"];
        }

        IEnumerable<JToken> Games()
        {
            return this.tournament.SelectTokens("classes[*].courts[*].games[*]");
        }

        /// <summary>
        /// The game named by both its id and its GUID, with its frames list.
        /// </summary>
        JObject Game(JObject request)
        {
            JObject game = (JObject)this.Games().FirstOrDefault(g => (int)g["gameId"] == (int)request["gameId"]
                && (Guid)g["gameGUID"] == (Guid)request["gameGUID"]);
            if (game == null)
            {
                throw new Refusal(404, "Unknown game " + request["gameId"]);
            }
            if (game["frames"] == null)
            {
                game["frames"] = new JArray();
            }
            return game;
        }

        /// <summary>
        /// The player id of an add or change, refused unless it is one of the game's players and
        /// its called score is one of the table's.
        /// </summary>
        int Player(JObject game, JObject request)
        {
            int playerId = (int)request["playerId"];
            if (!game["players"].Any(p => (int)p["playerId"] == playerId))
            {
                throw new Refusal(404, "Unknown player " + playerId);
            }
            if ((int)request["calledScore"] < 0 || (int)request["calledScore"] >= calls.GetLength(0))
            {
                throw new Refusal(400, "Unknown called score " + request["calledScore"]);
            }
            return playerId;
        }

        JToken Frame(JArray frames, JObject request)
        {
            JToken frame = frames.FirstOrDefault(f => (int)f["frameId"] == (int)request["frameId"]);
            if (frame == null)
            {
                throw new Refusal(404, "Unknown frame " + request["frameId"]);
            }
            return frame;
        }

        /// <summary>
        /// The game's frames scored by cancellation, each player pitching two shoes a frame, and
        /// the totals.
        /// </summary>
        static JObject State(JObject game)
        {
            JToken[] players = game["players"].ToArray();
            int[] points = new int[2];
            int[] ringers = new int[2];
            JArray frames = new JArray();

            foreach (JToken call in game["frames"])
            {
                int scorer = (int)call["playerId"] == (int)players[0]["playerId"] ? 0 : 1;
                int calledScore = (int)call["calledScore"];
                int[] framePoints = new int[2];
                int[] frameRingers = new int[2];
                framePoints[scorer] = calls[calledScore, 0];
                frameRingers[scorer] = calls[calledScore, 1];
                frameRingers[1 - scorer] = calls[calledScore, 2];
                for (int i = 0; i < 2; i++)
                {
                    points[i] += framePoints[i];
                    ringers[i] += frameRingers[i];
                }
                frames.Add(new JObject { { "FrameID", call["frameId"] }, { "P1Ringers", frameRingers[0] }, { "P1Points", framePoints[0] },
                    { "P2Ringers", frameRingers[1] }, { "P2Points", framePoints[1] }, { "Shoes", 2 } });
            }
            int shoes = 2 * frames.Count;
            return new JObject
            {
                { "GameId", game["gameId"] },
                { "P1PlayerId", players[0]["playerId"] }, { "P1FullName", players[0]["fullName"] },
                { "P1Points", points[0] }, { "P1Ringers", ringers[0] }, { "P1Shoes", shoes },
                { "P2PlayerId", players[1]["playerId"] }, { "P2FullName", players[1]["fullName"] },
                { "P2Points", points[1] }, { "P2Ringers", ringers[1] }, { "P2Shoes", shoes },
                { "Frames", frames }
            };
        }

        /// <summary>
        /// A request the service turns down, with the HTTP status it answers.
        /// </summary>
        class Refusal : Exception
        {
            public Refusal(int status, string message) : base(message)
            {
                this.Status = status;
            }

            public int Status { get; private set; }
        }
    }
}
