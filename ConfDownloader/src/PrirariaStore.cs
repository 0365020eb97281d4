/*
 * Reads church-book settings from an OLE DB database and writes downloaded confirmation candidates
 * into its tbLaMConfirmed table. The constructor opens the connection with the database user id
 * and password filled into the connection string. RunPreCheck then loads the current church book
 * id and name for the user, plus a parish id, into fields. SaveItem copies one queue item into a
 * tbLaMConfirmed row keyed by RemoteId, inserting or updating it, and stamps it with the church
 * book id that RunPreCheck stored (0 if it never found one). Failures are logged and reported as
 * false or as the previous field values, not thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using ConfDownloader.WSConf;

namespace ConfDownloader
{
    public class PrirariaStore
    {
        #region Var

        /// <summary>
        /// Stays null when the constructor gets an empty connection string; all queries in this
        /// class run on this one connection.
        /// </summary>
        private OleDbConnection _PrirariaConnection = null;
        /// <summary>
        /// Church book id taken from the CurrentKID setting; 0 means none was found, and SaveItem
        /// writes it into every row.
        /// </summary>
        private int _KID = 0;
        /// <summary>
        /// Parish id from the GravSyncSoknId setting; the empty string is the "not linked" value
        /// that GetSokneId tests against.
        /// </summary>
        private string _SokneId = "";
        /// <summary>
        /// Set only after the connection opens, so a failed Open leaves it at 0.
        /// </summary>
        private int _UserId = 0;

        #endregion
        #region properties

        public int KirkebokId   
        {
            get { return _KID; }
        }

        public int UserId
        {
            get { return _UserId; }
        }

        public string Kirkeboknavn { get; set; }
        public string SokneId
        {
            get { return _SokneId; }
        }

        /// <summary>
        /// Reports Closed when no connection object exists, so callers can test readiness without a
        /// null check.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return _PrirariaConnection == null ? ConnectionState.Closed : _PrirariaConnection.State; }
        }

        #endregion
        #region functions 

        /// <summary>
        /// Looks up the CurrentKID setting for _UserId and, when present, loads the matching church
        /// book name into Kirkeboknavn; the same command object is reused for both queries.
        /// </summary>
        private int GetCurrentKID()
        {
            try
            {
                object o;
                string strQuery = @"SELECT [value] FROM tbSettings WHERE strKey = 'CurrentKID' AND UID = ?";
                OleDbCommand cmd = new OleDbCommand(strQuery, _PrirariaConnection);
                cmd.Parameters.AddWithValue("UID", _UserId);
                o = cmd.ExecuteScalar();
                fMain.ConfLogger.Info("kid " + o);
                // ExecuteScalar gives null when no row matches and DBNull when the row's value is
                // null; both count as "no church book" and reset _KID to 0.
                if (o != null && !(o is DBNull))
                {
                    _KID = Convert.ToInt32(o);

                    strQuery = @"SELECT Kirkeboknavn FROM tbLaMChurchBooks WHERE Id = ?";
                    cmd.CommandText = strQuery;
                    // Clears the UID parameter first, because OLE DB binds "?" placeholders by
                    // position and the second query has exactly one.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("Id", _KID);
                    o = cmd.ExecuteScalar();
                    if (o != null && !(o is DBNull))
                        Kirkeboknavn = (string)o;
                }
                else
                    _KID = 0;
            }
            catch (Exception e)
            {
                if (fMain.ConfLogger.IsErrorEnabled)
                {
                    fMain.ConfLogger.Error(e.Message);
                }
            }
            // After an exception _KID keeps whatever value it had before the call.
            return _KID;
        }

        /// <summary>
        /// Reads the GravSyncSoknId setting for the UID given in the argument and returns true only
        /// when a non-empty parish id results; a missing row clears the id and logs a warning.
        /// </summary>
        private bool GetSokneId(int KirkebokId)
        {
            try
            {
                object o;
                string strQuery = @"SELECT [value] FROM tbSettings WHERE strKey = 'GravSyncSoknId' and UID = ?";
                OleDbCommand cmd = new OleDbCommand(strQuery, _PrirariaConnection);
                cmd.Parameters.AddWithValue("UID", KirkebokId);
                o = cmd.ExecuteScalar();
                if (o != null)
                {
                    _SokneId = (string)o;
                }
                else
                {
                    _SokneId = "";
                    fMain.ConfLogger.Warn("Ingen sokn er knyttet til kirkebok");
                }
            }
            catch (Exception e)
            {
                if (fMain.ConfLogger.IsErrorEnabled)
                {
                    fMain.ConfLogger.Error(e.Message);
                }
            }
            // On an exception _SokneId keeps its earlier value, so the result reflects that value.
            return _SokneId != "";
        }

        /// <summary>
        /// Must run before SaveItem so _KID is set. It succeeds only when a church book id above 0
        /// exists and a parish id is found; with no CurrentKID row the parish lookup is skipped and
        /// false is returned.
        /// </summary>
        public bool RunPreCheck()
        {
            var success = false;
            var currentKID = GetCurrentKID();
            if (currentKID > 0)
            {
                success = GetSokneId(_KID);
            }
            return success;
        }



        #endregion


        /// <summary>
        /// An empty connection string skips all work, leaving no connection and UserId 0. Errors
        /// while opening are logged, not thrown; check ConnectionState afterwards.
        /// </summary>
        public PrirariaStore(string ConnnectionString, int UserId)
        {
            if (ConnnectionString.Length > 0)
            {
                try
                {
                    ConnnectionString = ConnnectionString.Replace("%USER_ID%", Properties.Settings.Default.DatabaseUserId);
                    // The %PASSWORD% placeholder is removed from the logged copy, and the real
                    // password is put in only after this log line.
                    fMain.ConfLogger.Info("Connecting to: " + ConnnectionString.Replace("%PASSWORD%", ""));
                    ConnnectionString = ConnnectionString.Replace("%PASSWORD%", Properties.Settings.Default.DatabasePassword);
                    _PrirariaConnection = new OleDbConnection(ConnnectionString);
                    _PrirariaConnection.Open();
                    _UserId = UserId;
                }
                catch (Exception e)
                {
                    if (fMain.ConfLogger.IsErrorEnabled)
                    {
                        fMain.ConfLogger.Error(e.Message);
                    }

                }
            }

        }


        /// <summary>
        /// Upserts one queue item into tbLaMConfirmed by its Id (RemoteId). Returns true when the
        /// adapter update finishes, false after any exception, which is logged.
        /// </summary>
        public bool SaveItem(CandidateQue queItem)
        {
            try
            {
                string sqlSelect;
                var returnValue = false;
                bool newRow = false;

                sqlSelect = "SELECT Id,KID, ZToZero, Confdate, ConfSunday, ConfChurch,ConfParish, ConfSokn, CSokn, MSokn, FSokn, Note, BaptChurch, SocialNo, Birthdate, Birthplace, Baptdate, Surname, Middlename, Forename, Address, Zip, City, State,ConfPhone, DSocialNo, DBirthdate, DSurname, DMiddlename, DForename, DAddress, DZip, DCity,DOccupation, DPhone, MBirthdate, MSocialNo, MSurname, MMiddlename, MForename, MAddress, MZip, MCity,MOccupation, MPhone, Status, NoType, MState, DState, ConfTime,RemoteId FROM tbLaMConfirmed WHERE RemoteId = ?";
                if (fMain.ConfLogger.IsDebugEnabled)
                {
                    fMain.ConfLogger.Debug(sqlSelect);
                }

                var select = new OleDbCommand(sqlSelect, _PrirariaConnection);
                // The only placeholder in the SELECT, so its position, not its name, binds it.
                select.Parameters.AddWithValue("RemoteId", queItem.Id);

                var da = new OleDbDataAdapter(select);

                // Fifty columns and fifty placeholders; AddParameters adds parameters in this same
                // column order.
                var insert = new OleDbCommand(@"INSERT INTO tbLaMConfirmed (KID, ZToZero, Confdate, ConfSunday, ConfChurch,ConfParish, ConfSokn, CSokn, MSokn, FSokn, [Note], BaptChurch, SocialNo, Birthdate, Birthplace, Baptdate, Surname, Middlename, Forename, Address, Zip, City, [State],ConfPhone, DSocialNo, DBirthdate, DSurname, DMiddlename, DForename, DAddress, DZip, DCity,DOccupation, DPhone, MBirthdate, MSocialNo, MSurname, MMiddlename, MForename, MAddress, MZip, MCity,MOccupation, MPhone, [Status], NoType, MState, DState, ConfTime,RemoteId) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", _PrirariaConnection);


                AddParameters(insert);
                da.InsertCommand = insert;


                var update = new OleDbCommand(@"UPDATE tbLaMConfirmed SET KID=?, ZToZero=?, Confdate=?, ConfSunday=?, ConfChurch=?,ConfParish=?, ConfSokn=?, CSokn=?, MSokn=?, FSokn=?, [Note]=?, BaptChurch=?, SocialNo=?, Birthdate=?, Birthplace=?, Baptdate=?, Surname=?, Middlename=?, Forename=?, Address=?, Zip=?, City=?, [State]=?,ConfPhone=?, DSocialNo=?, DBirthdate=?, DSurname=?, DMiddlename=?, DForename=?, DAddress=?, DZip=?, DCity=?,DOccupation=?, DPhone=?, MBirthdate=?, MSocialNo=?, MSurname=?, MMiddlename=?, MForename=?, MAddress=?, MZip=?, MCity=?,MOccupation=?, MPhone=?, [Status]=?, NoType=?, MState=?, DState=?, ConfTime=?,RemoteId=? WHERE Id = ?", _PrirariaConnection);

                AddParameters(update);
                // Added after the fifty shared parameters because the WHERE Id = ? placeholder
                // comes last in the UPDATE text.
                update.Parameters.Add("Id", OleDbType.Integer, 0, "Id");
                da.UpdateCommand = update;


                var ds = new DataSet();
                // Fill creates the table with the selected columns even when no row matches, so
                // NewRow below always has the full schema.
                da.Fill(ds);

                using (DataTable dt = ds.Tables[0])
                {
                    DataRow dr;
                    // No row with this RemoteId means insert; otherwise the first match is
                    // overwritten, and only the update path is used for it.
                    if (dt.Rows.Count == 0)
                    {
                        dr = dt.NewRow();
                        newRow = true;
                    }
                    else
                        dr = dt.Rows[0];
                    dr["KID"] = _KID;
                    dr["ZToZero"] = false;
                    dr["Confdate"] = queItem.ConfirmationCandidate.ConfDate;
                    dr["ConfSunday"] = queItem.ConfirmationCandidate.ConfSunday;
                    dr["ConfChurch"] = queItem.ConfirmationCandidate.ConfChurch;
                    dr["ConfParish"] = "";
                    dr["ConfSokn"] = queItem.SokneNavn;
                    dr["CSokn"] = queItem.ConfirmationCandidate.Soknenavn;
                    dr["MSokn"] = queItem.SokneNavn;
                    dr["FSokn"] = queItem.SokneNavn;
                    dr["Note"] = queItem.ConfirmationCandidate.Comments;
                    dr["BaptChurch"] = queItem.ConfirmationCandidate.BaptizedChurch;
                    dr["SocialNo"] = queItem.ConfirmationCandidate.SocialNo;
                    dr["Birthdate"] = queItem.ConfirmationCandidate.Birthdate;
                    dr["Birthplace"] = queItem.ConfirmationCandidate.Birthplace;
                    dr["Baptdate"] = queItem.ConfirmationCandidate.BaptizedDate;
                    dr["Surname"] = queItem.ConfirmationCandidate.Lastname;
                    dr["Middlename"] = queItem.ConfirmationCandidate.Middlename;
                    dr["Forename"] = queItem.ConfirmationCandidate.Firstname;
                    dr["Address"] = queItem.ConfirmationCandidate.Address;
                    dr["Zip"] = queItem.ConfirmationCandidate.Zip;
                    dr["City"] = queItem.ConfirmationCandidate.City;
                    dr["State"] = queItem.ConfirmationCandidate.Kommunenavn;
                    dr["ConfPhone"] = queItem.ConfirmationCandidate.Mobile;
                    dr["ConfTime"] = queItem.ConfirmationCandidate.ConfTime;


                    dr["Status"] = 10;


                    // Relative1's gender decides the mapping: if Relative1 is female and Relative2
                    // exists, Relative1 fills the M columns and Relative2 the D columns, whatever
                    // Relative2's gender. With no Relative1, parent columns are left untouched, so
                    // an existing row keeps its old parent data.
                    if (queItem.ConfirmationCandidate.Relative1 != null)
                    {
                        if (queItem.ConfirmationCandidate.Relative1.Gender == Gender.genMale)
                        {
                            SetFatherInfo(queItem.ConfirmationCandidate.Relative1, dr);
                            if (queItem.ConfirmationCandidate.Relative2 != null)
                            {
                                SetMotherInfo(queItem.ConfirmationCandidate.Relative2, dr);
                            }

                        }
                        else
                        {
                            SetMotherInfo(queItem.ConfirmationCandidate.Relative1, dr);
                            if (queItem.ConfirmationCandidate.Relative2 != null)
                            {
                                SetFatherInfo(queItem.ConfirmationCandidate.Relative2, dr);
                            }
                        }
                    }
                    dr["RemoteId"] = queItem.Id;

                    // Only a new row is added to the table; its Added state makes the adapter run
                    // InsertCommand, while a changed existing row runs UpdateCommand.
                    if (newRow)
                        dt.Rows.Add(dr);


                    // Each parameter's source column pulls its value from the row, so the DataRow
                    // values set above are what reach the database.
                    da.Update(dt);

                    returnValue = true;

                }
                return returnValue;
            }
            catch (Exception e)
            {
                if (fMain.ConfLogger.IsErrorEnabled)
                {
                    fMain.ConfLogger.Error("Feil under lagring til kirkebok: " + e.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Copies the contact into the M-prefixed columns; MOccupation and MState are not set here.
        /// </summary>
        private static void SetMotherInfo(Contact mother, DataRow dr)
        {
            dr["MSocialNo"] = mother.SocialNo;
            dr["MBirthdate"] = mother.Birthdate;
            dr["MSurname"] = mother.Lastname;
            dr["MMiddlename"] = mother.Middlename;
            dr["MForename"] = mother.Firstname;
            dr["MAddress"] = mother.Address;
            dr["MZip"] = mother.Zip;
            dr["MCity"] = mother.City;
            dr["MPhone"] = mother.Phone1;
        }

        /// <summary>
        /// Copies the contact into the D-prefixed columns; DOccupation and DState are not set here.
        /// </summary>
        private static void SetFatherInfo(Contact father, DataRow dr)
        {
            dr["DSocialNo"] = father.SocialNo;
            dr["DBirthdate"] = father.Birthdate;
            dr["DSurname"] = father.Lastname;
            dr["DMiddlename"] = father.Middlename;
            dr["DForename"] = father.Firstname;
            dr["DAddress"] = father.Address;
            dr["DZip"] = father.Zip;
            dr["DCity"] = father.City;
            dr["DPhone"] = father.Phone1;
        }

        /// <summary>
        /// Adds the fifty shared parameters, each bound to a same-named source column so
        /// DataAdapter.Update reads values from the row. OLE DB binds by position, so this order
        /// must match the column order in both the INSERT and UPDATE texts.
        /// </summary>
        private static void AddParameters(OleDbCommand command)
        {
            try
            {
                command.Parameters.Add("KID", OleDbType.Integer, 0, "KID");
                command.Parameters.Add("ZToZero", OleDbType.Boolean, 0, "ZToZero");
                command.Parameters.Add("ConfDate", OleDbType.Date, 0, "ConfDate");
                command.Parameters.Add("ConfSunday", OleDbType.VarChar, 50, "ConfSunday");
                command.Parameters.Add("ConfChurch", OleDbType.VarChar, 50, "ConfChurch");
                command.Parameters.Add("ConfParish", OleDbType.VarChar, 100, "ConfParish");
                command.Parameters.Add("ConfSokn", OleDbType.VarChar, 100, "ConfSokn");
                command.Parameters.Add("CSokn", OleDbType.VarChar, 100, "CSokn");
                command.Parameters.Add("MSokn", OleDbType.VarChar, 100, "MSokn");
                command.Parameters.Add("FSokn", OleDbType.VarChar, 100, "FSokn");
                command.Parameters.Add("Note", OleDbType.LongVarWChar, 0, "Note");
                command.Parameters.Add("BaptChurch", OleDbType.VarChar, 50, "BaptChurch");
                command.Parameters.Add("SocialNo", OleDbType.VarChar, 11, "SocialNo");
                command.Parameters.Add("Birthdate", OleDbType.Date, 0, "Birthdate");
                command.Parameters.Add("Birthplace", OleDbType.VarChar, 100, "Birthplace");
                command.Parameters.Add("Baptdate", OleDbType.Date, 0, "Baptdate");
                command.Parameters.Add("Surname", OleDbType.VarChar, 100, "Surname");
                command.Parameters.Add("Middlename", OleDbType.VarChar, 100, "Middlename");
                command.Parameters.Add("Forename", OleDbType.VarChar, 100, "Forename");
                command.Parameters.Add("Address", OleDbType.VarChar, 150, "Address");
                command.Parameters.Add("Zip", OleDbType.VarChar, 4, "Zip");
                command.Parameters.Add("City", OleDbType.VarChar, 100, "City");
                command.Parameters.Add("State", OleDbType.VarChar, 100, "State");
                command.Parameters.Add("ConfPhone", OleDbType.VarChar, 50, "ConfPhone");
                command.Parameters.Add("DSocialNo", OleDbType.VarChar, 11, "DSocialNo");
                command.Parameters.Add("DBirthdate", OleDbType.Date, 0, "DBirthdate");
                command.Parameters.Add("DSurname", OleDbType.VarChar, 100, "DSurname");
                command.Parameters.Add("DMiddlename", OleDbType.VarChar, 100, "DMiddlename");
                command.Parameters.Add("DForename", OleDbType.VarChar, 100, "DForename");
                command.Parameters.Add("DAddress", OleDbType.VarChar, 100, "DAddress");
                command.Parameters.Add("DZip", OleDbType.VarChar, 4, "DZip");
                command.Parameters.Add("DCity", OleDbType.VarChar, 100, "DCity");
                command.Parameters.Add("DOccuppation", OleDbType.VarChar, 50, "DOccupation");
                command.Parameters.Add("DPhone", OleDbType.VarChar, 50, "DPhone");
                command.Parameters.Add("MBirthdate", OleDbType.Date, 0, "MBirthdate");
                command.Parameters.Add("MSocialNo", OleDbType.VarChar, 11, "MSocialNo");
                command.Parameters.Add("MSurname", OleDbType.VarChar, 100, "MSurname");
                command.Parameters.Add("MMiddlename", OleDbType.VarChar, 100, "MMiddlename");
                command.Parameters.Add("MForename", OleDbType.VarChar, 100, "MForename");
                command.Parameters.Add("MAddress", OleDbType.VarChar, 150, "MAddress");
                command.Parameters.Add("MZip", OleDbType.VarChar, 4, "MZip");
                command.Parameters.Add("MCity", OleDbType.VarChar, 50, "MCity");
                command.Parameters.Add("MOccupation", OleDbType.VarChar, 50, "MOccupation");
                command.Parameters.Add("MPhone", OleDbType.VarChar, 50, "MPhone");
                command.Parameters.Add("Status", OleDbType.Integer, 0, "Status");
                command.Parameters.Add("NoType", OleDbType.Integer, 0, "NoType");
                command.Parameters.Add("MState", OleDbType.VarChar, 100, "MState");
                command.Parameters.Add("DState", OleDbType.VarChar, 100, "DState");
                command.Parameters.Add("ConfTime", OleDbType.VarChar, 5, "ConfTime");
                // RemoteId is bound as a Guid, matching the queue item Id used in the SELECT.
                command.Parameters.Add("RemoteId", OleDbType.Guid, 0, "RemoteId");


            }
            catch (Exception e)
            {
                if (fMain.ConfLogger.IsErrorEnabled)
                {
                    fMain.ConfLogger.Error(e.Message);
                }
            }

        }

    }
}
