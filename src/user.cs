/*
 * Holds the current member's details in nine static fields, each read and written through a
 * matching static property, so the whole program shares one set of values. Constructing a user
 * only copies its nine arguments into those statics, and the instance itself stores nothing. Each
 * new construction overwrites every value left by an earlier one or by the setters. Until a
 * constructor or setter runs, each property returns null.
 */
namespace valdevo
{
    class user
    {
        private static string uyetip, uyeid, uyeuser, uyefirma, ucrettip,hediye,verified,lonaktrust,status;

        public static string Uyetip
        {
            get { return user.uyetip; }
            set { user.uyetip = value; }
        }

        public static string Uyeid
        {
            get { return user.uyeid; }
            set { user.uyeid = value; }
        }

        public static string Uyeuser
        {
            get { return user.uyeuser; }
            set { user.uyeuser = value; }
        }

        public static string Uyefirma
        {
            get { return user.uyefirma; }
            set { user.uyefirma = value; }
        }

        public static string Ucrettip
        {
            get { return user.ucrettip; }
            set { user.ucrettip = value; }
        }

        public static string Hediye
        {
            get { return user.hediye; }
            set { user.hediye = value; }
        }

        public static string Verified
        {
            get { return user.verified; }
            set { user.verified = value; }
        }

        public static string Lonaktrust
        {
            get { return user.lonaktrust; }
            set { user.lonaktrust = value; }
        }

        public static string Status
        {
            get { return user.status; }
            set { user.status = value; }
        }

        /// <summary>
        /// Arguments map in order to Uyetip, Uyeid, Uyeuser, Uyefirma, Ucrettip, Hediye, Verified,
        /// Lonaktrust and Status. The parameter named user hides the class name inside this body.
        /// </summary>
        public user(string tip, string id, string user, string firma, string ucret,string gift,string ver,string obsario,string sta)
        {
            uyetip = tip;
            uyeid = id;
            uyeuser = user;
            uyefirma = firma;
            ucrettip = ucret;
            hediye = gift;
            verified = ver;
            lonaktrust = obsario;
            status = sta;
        }
    }
}
