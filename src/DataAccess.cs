using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace HSScoreKeeper
{
    /// <summary>
    /// Client of the eShoe tournament service. Every call posts a JSON object to eShoeURL followed
    /// by the request name, carrying sanctionNumber as "tournament" and eShoeToken as "token", and
    /// reads the JSON answer. The service refuses with an HTTP error status and {"error": reason}.
    /// </summary>
    public class DataAccess
    {
        // Set from the saved settings at start and by Setup on OK.
        public static string sanctionNumber = string.Empty;
        public static string eShoeURL = string.Empty;
        public static string eShoeToken = string.Empty;

        /// <summary>
        /// Sent as its int value. The called score belongs to the player it is sent for.
        /// </summary>
        public enum CalledScore
        {
            NoScore,
            OnePoint,
            TwoPoints,
            RingerThree,
            RingerFour,
            TwoRingers,
            TwoDead,
            TwoDeadOne,
            TwoDeadThree,
            FourDead
        }

        /// <summary>
        /// Compared with EventClass.gameEndFormat.
        /// </summary>
        public enum GameOverConditions
        {
            Shoes,
            Points
        }

        public class EventClass
        {
            public int eventClassId { get; set; }
            public string classCode { get; set; }
            public int endAtShoesPoints { get; set; }
            public int gameEndFormat { get; set; }
        }

        public class CourtGame
        {
            public int gameId { get; set; }
            public string game { get; set; }
            public Guid gameGUID { get; set; }
        }

        /// <summary>
        /// One frame as the service scored it. Shoes is the shoes each player pitched in it.
        /// </summary>
        public class Frame
        {
            public int FrameID { get; set; }
            public int P1Ringers { get; set; }
            public int P1Points { get; set; }
            public int P2Ringers { get; set; }
            public int P2Points { get; set; }
            public int Shoes { get; set; }
        }

        /// <summary>
        /// A game's state after a call. GameId 0 means the call failed.
        /// </summary>
        public class GamePair
        {
            public int GameId { get; set; }
            public int P1PlayerId { get; set; }
            public string P1FullName { get; set; }
            public int P1Points { get; set; }
            public int P1Ringers { get; set; }
            public int P1Shoes { get; set; }
            public int P2PlayerId { get; set; }
            public string P2FullName { get; set; }
            public int P2Points { get; set; }
            public int P2Ringers { get; set; }
            public int P2Shoes { get; set; }
            public List<Frame> Frames { get; set; } = new List<Frame>();
        }

        public List<EventClass> EventClasses()
        {
            return this.Items<EventClass>("classes", new JObject());
        }

        public List<int> ClassCourts(string classID)
        {
            return this.Items<int>("courts", new JObject { { "classId", classID } });
        }

        public List<CourtGame> CourtGames(string classID, string court)
        {
            return this.Items<CourtGame>("games", new JObject { { "classId", classID }, { "court", court } });
        }

        public GamePair StartGame(int gameID, Guid gameGUID)
        {
            return this.Game("start", gameID, gameGUID, new JObject());
        }

        public GamePair AddScore(int gameID, Guid gameGUID, int playerID, int calledScore)
        {
            return this.Game("add", gameID, gameGUID, new JObject { { "playerId", playerID }, { "calledScore", calledScore } });
        }

        public GamePair ChangeFrame(int gameID, Guid gameGUID, int frameID, int playerID, int calledScore)
        {
            return this.Game("change", gameID, gameGUID, new JObject { { "frameId", frameID }, { "playerId", playerID }, { "calledScore", calledScore } });
        }

        public GamePair RemoveLastScore(int gameID, Guid gameGUID)
        {
            return this.Game("undo", gameID, gameGUID, new JObject());
        }

        public GamePair DeleteFrame(int gameID, Guid gameGUID, int frameID)
        {
            return this.Game("delete", gameID, gameGUID, new JObject { { "frameId", frameID } });
        }

        /// <summary>
        /// Returns false when the service could not be reached or refused.
        /// </summary>
        public bool ApproveGame(int gameID)
        {
            try
            {
                Post(eShoeURL, sanctionNumber, eShoeToken, "approve", new JObject { { "gameId", gameID } });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the service's answer for the given values, a refusal included. Throws when the
        /// service can't be reached.
        /// </summary>
        public string TestConnection(string url, string tournament, string token)
        {
            try
            {
                JToken answer = Post(url, tournament, token, "tournament", new JObject());
                return "Connected to eShoe tournament " + answer["tournamentId"] + ": " + answer["name"];
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                {
                    return "eShoe refused the connection: " + JObject.Parse(reader.ReadToEnd())["error"];
                }
            }
        }

        /// <summary>
        /// One row per frame in order; Score and Shoes are running totals.
        /// </summary>
        public DataSet LoadScoresheet(GamePair pair)
        {
            DataSet scoreSheetDS = this.EmptyScoresheet();
            int p1Score = 0;
            int p2Score = 0;
            int shoes = 0;

            foreach (Frame frame in pair.Frames)
            {
                p1Score += frame.P1Points;
                p2Score += frame.P2Points;
                shoes += frame.Shoes;
                scoreSheetDS.Tables["Scores"].Rows.Add(frame.P1Ringers, frame.P1Points, p1Score, shoes,
                    frame.P2Ringers, frame.P2Points, p2Score, frame.FrameID);
            }
            return scoreSheetDS;
        }

        public DataSet EmptyScoresheet()
        {
            DataSet scoreSheetDS = new DataSet();
            DataTable scores = scoreSheetDS.Tables.Add("Scores");

            foreach (string column in new string[] { "P1Ringers", "P1Points", "P1Score", "Shoes", "P2Ringers", "P2Points", "P2Score", "FrameID" })
            {
                scores.Columns.Add(column, typeof(int));
            }
            return scoreSheetDS;
        }

        /// <summary>
        /// The IDs are the scoreboard modes Scoresheet and MainForm switch on.
        /// </summary>
        public ArrayList LoadScoreboardModes()
        {
            ArrayList modesAL = new ArrayList();
            modesAL.Add(new ControlLoader("2", "Names and scores in columns"));
            modesAL.Add(new ControlLoader("3", "Names, scores, ringers and shoes in columns"));
            modesAL.Add(new ControlLoader("4", "One row per game"));
            return modesAL;
        }

        /// <summary>
        /// An empty list when the call fails.
        /// </summary>
        List<T> Items<T>(string action, JObject request)
        {
            try
            {
                return Post(eShoeURL, sanctionNumber, eShoeToken, action, request).ToObject<List<T>>();
            }
            catch (Exception)
            {
                return new List<T>();
            }
        }

        /// <summary>
        /// A GamePair with GameId 0 when the call fails.
        /// </summary>
        GamePair Game(string action, int gameID, Guid gameGUID, JObject request)
        {
            request["gameId"] = gameID;
            request["gameGUID"] = gameGUID;
            try
            {
                return Post(eShoeURL, sanctionNumber, eShoeToken, action, request).ToObject<GamePair>();
            }
            catch (Exception)
            {
                return new GamePair();
            }
        }

        static JToken Post(string url, string tournament, string token, string action, JObject request)
        {
            request["tournament"] = tournament;
            request["token"] = token;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JToken.Parse(client.UploadString(url.TrimEnd('/') + "/" + action, request.ToString()));
            }
        }
    }
}
