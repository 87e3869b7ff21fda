/*
 * Exposes the server's remote operations for access-control terminals, passing device work to the
 * ApiImplementation singleton and keeping users, device links and event logs in SQL Server. Device
 * methods connect, search, register, remove and push images to terminals, and Device_RefreshConfig
 * rebuilds the shared Devices dictionary from StaticMembers.ServerConfig under a lock. User
 * methods write a user's record, fingerprints and faces in one transaction, then push users to
 * terminals and record which terminal holds whom in DeviceUsers. Log_GetLogs reads DeviceLog for a
 * time window. The client section keeps callback clients in the shared cClients.mClients
 * dictionary, keyed by name and port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using RallaTro;

namespace JalviTec
{
    public class Server:ServerInterface
    {
        /// <summary>
        /// Carries one notice request from Device_SetNotice to its background worker, which has
        /// only a single object argument to work with.
        /// </summary>
        private class Notice
        {
            /// <summary>
            /// Serial number of the terminal that shows the notice.
            /// </summary>
            public string DeviceID = "";
            /// <summary>
            /// Encoded image bytes, passed unchanged to Device_SetLogo.
            /// </summary>
            public byte[] imgNotice;
            /// <summary>
            /// Seconds to keep the notice up, copied from ServerConfig.NoticeTimeout when the
            /// request is made, so later config changes don't affect a notice already running.
            /// </summary>
            public int Timeout;
        }

        #region Device Functions
        /// <summary>
        /// Opens a short connection to probe a terminal and returns its info. If the connect
        /// throws, deviceID stays 0, so the Error-flagged Device with the exception message is
        /// returned and no disconnect is tried.
        /// </summary>
        public Device Device_TestConnection(string IPAddress, int PortNumber)
        {
            Device dv = new Device();
            int deviceID = 0;
            try
            {
                deviceID = ApiImplementation.getInstance().Device_ConnectToDevice(IPAddress, PortNumber);
            }
            catch (Exception ex)
            {
                dv.Error = true;
                dv.Description = ex.Message;
            }
            // A zero ID is taken as "no connection", so info is fetched and the link closed only
            // when the connect returned a non-zero ID.
            if (deviceID != 0)
            {
                dv.IPAddress = IPAddress;
                dv.PortNumber = PortNumber;
                dv.SerialNumber = deviceID.ToString();
                // dv is replaced by the object Device_GetDeviceInfo returns, so the caller gets
                // the API's view of the terminal.
                dv = ApiImplementation.getInstance().Device_GetDeviceInfo(deviceID.ToString());
                ApiImplementation.getInstance().Device_Disconnect(deviceID.ToString());
            }
            return dv;
        }

        /// <summary>
        /// Runs a LAN search through the API and then copies every entry of the shared Devices
        /// dictionary, so devices already in the dictionary are returned along with newly found
        /// ones.
        /// </summary>
        public Device[] Device_Search()
        {
            List<Device> ret = new List<Device>();

            try
            {
                ApiImplementation.getInstance().Device_SearchDevices(); //Get the Info from All connected Devices (in the LAN, that is)
                foreach (Device dev in ApiImplementation.getInstance().Devices.Values)
                    ret.Add(dev);
            }
            catch (Exception ex)
            {
                // The exception goes to the caller; callers must be ready for a search failure to
                // throw.
                throw ex;
            }
            return (ret.ToArray());
        }

        /// <summary>
        /// Lists only terminals from the saved configuration that aren't marked FromSearch, so
        /// devices seen only by a search are left out.
        /// </summary>
        public Device[] Device_GetRegistredDevices()
        {
            List<Device> ret = new List<Device>();
            foreach (Device dev in StaticMembers.ServerConfig.Devices.Values)
            {
                if (!dev.FromSearch)
                    ret.Add(dev);
            }
            return (ret.ToArray());
        }

        /// <summary>
        /// Sends an image to the terminal as its image resource and returns the API's result. Any
        /// failure, including bytes that aren't a valid image, is swallowed and gives false.
        /// </summary>
        public Boolean Device_SetLogo(string DeviceID, byte[] imageData)
        {
            System.Drawing.Bitmap[] img = new System.Drawing.Bitmap[1];
            string filename = "";
            Boolean ret = false;
            try
            {
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new System.IO.MemoryStream(imageData));
                // A PNG is sent as decoded; any other format is first saved as PNG to a temp file
                // and reloaded, so the terminal always gets a PNG bitmap.
                if (bmp.RawFormat == System.Drawing.Imaging.ImageFormat.Png)
                    img[0] = bmp;
                else
                {
                    filename = System.IO.Path.GetTempFileName();
                    bmp.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                    // The source bitmap is disposed and set to null here so the cleanup after the
                    // upload skips it in this path.
                    bmp.Dispose();
                    bmp = null;
                    // The reloaded bitmap keeps the temp file open until it is disposed, which is
                    // why the file is deleted only after img[0] is disposed below.
                    img[0] = new System.Drawing.Bitmap(filename);
                }
                ret = ApiImplementation.getInstance().Device_UpdateResource(DeviceID, Suprema.BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_IMAGE, img);
                if (bmp != null)
                    bmp.Dispose();
                if (img[0] != null)
                    img[0].Dispose();
                // filename stays empty in the PNG path, so a temp file is deleted only when one
                // was created.
                if (filename.Trim().Length != 0)
                    System.IO.File.Delete(filename);
            }
            catch (Exception)
            {
            }
            return (ret);
        }

        /// <summary>
        /// Shows an image on a terminal for NoticeTimeout seconds and then puts the configured logo
        /// back. The work runs on a BackgroundWorker, so the method returns true at once whether or
        /// not the upload later works.
        /// </summary>
        public Boolean Device_SetNotice(string DeviceID, byte[] imageData)
        {
            Notice nt = new Notice();
            nt.DeviceID = DeviceID;
            nt.imgNotice = imageData;
            nt.Timeout = StaticMembers.ServerConfig.NoticeTimeout;


            System.ComponentModel.BackgroundWorker bg = new System.ComponentModel.BackgroundWorker();
            bg.DoWork += new System.ComponentModel.DoWorkEventHandler(BgNotice_DoWork);
            bg.RunWorkerAsync(nt);
            return true;

        }
        /// <summary>
        /// Worker body for Device_SetNotice. The start time is taken before the upload, so the
        /// upload time counts toward the timeout: with Timeout 30 and a 5 s upload, the logo is
        /// restored about 30 s after the worker started, not 35 s. A Timeout of 0 or less restores
        /// the logo right after the notice.
        /// </summary>
        void BgNotice_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Notice nt = (Notice)e.Argument;
            DateTime dt = DateTime.Now;

            Device_SetLogo(nt.DeviceID, nt.imgNotice);
            // Holds this worker thread until the timeout has passed; there is no way to cancel or
            // cut the notice short.
            while ((DateTime.Now - dt).TotalSeconds < nt.Timeout)
            {
            }
            // Restores the logo stored in ServerConfig.TerminalLogo through the same PNG path used
            // for the notice.
            Device_SetLogo(nt.DeviceID, StaticMembers.ServerConfig.TerminalLogo);
        }


        /// <summary>
        /// Forwards the authorization check to the API unchanged.
        /// </summary>
        public Boolean Device_IsDeviceAuthorized(string DeviceID, int ModelNumber)
        {
            return (ApiImplementation.getInstance().Device_IsDeviceAuthorized(DeviceID, ModelNumber));
        }

        /// <summary>
        /// Reloads the configuration and lines up the live Devices dictionary with it, in three
        /// passes: reconnect every known terminal, drop those with no registration number, then add
        /// configured terminals that are missing.
        /// </summary>
        public void Device_RefreshConfig()
        {
            // The config is reloaded first so the NumRegisto values and the configured device list
            // used below are current.
            StaticMembers.ServerConfig.RefreshConfig();
            StaticMembers.ServerConfig.ConfigSaved = true;

            // One at a time with DeviceConnected and the registration workers: a terminal met twice is kept once.
            lock (ApiImplementation.getInstance().Devices)
            {
                foreach (Device dv in ApiImplementation.getInstance().Devices.Values)
                {
                    try
                    {
                        // A terminal that can't be reached is kept for now; the failure is ignored
                        // so the other terminals still get reconnected.
                        ApiImplementation.getInstance().Device_ConnectToDeviceWithSerial(dv.SerialNumber);
                    }
                    catch { }
                }
                // Serials are gathered first and removed in a second loop because removing from a
                // Dictionary while enumerating its Values throws InvalidOperationException.
                List<string> lstDispose = new List<string>();
                foreach (Device dv in ApiImplementation.getInstance().Devices.Values)
                {
                    // NumRegisto 0 marks a device with no saved registration, such as one found
                    // only by a search; these are dropped from the live dictionary.
                    if (dv.NumRegisto == 0)
                        lstDispose.Add(dv.SerialNumber);
                }
                foreach (String s in lstDispose)
                {
                    ApiImplementation.getInstance().Devices.Remove(s);
                }

                foreach (Device dv in StaticMembers.ServerConfig.Devices.Values)
                {
                    if (!ApiImplementation.getInstance().Devices.ContainsKey(dv.SerialNumber))
                    {
                        try
                        {
                            // A failed connect doesn't stop the device being added, so a
                            // configured terminal that is offline still shows in the dictionary.
                            ApiImplementation.getInstance().Device_ConnectToDeviceWithSerial(dv.SerialNumber);
                        }
                        catch { }
                        try
                        {
                            // Add throws ArgumentException if the serial is already a key; that is
                            // swallowed, so any entry already there keeps its existing object.
                            ApiImplementation.getInstance().Devices.Add(dv.SerialNumber, dv);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the API gives a non-zero device ID; exceptions are written to the
        /// event log and give false, not thrown.
        /// </summary>
        public Boolean Device_ConnectToDevice(string IPAddress, int porNumber)
        {
            Boolean ret = false;
            try
            {
                if (ApiImplementation.getInstance().Device_ConnectToDevice(IPAddress, porNumber) != 0)
                    ret = true;
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, StaticMembers.EventLogKey, "Device_ConnectToDevice", "Connect", System.Diagnostics.EventLogEntryType.Error);
            }
            return (ret);
        }

        /// <summary>
        /// Unregisters a terminal, clears its users and disconnects it. A serial not in the
        /// dictionary counts as success, since there is nothing to remove.
        /// </summary>
        public Boolean Device_RemoveDevice(string DeviceID)
        {
            Boolean ret = true;


            if (ApiImplementation.getInstance().Devices.ContainsKey(DeviceID))
            {
                try
                {
                    // The steps run in order and the first exception skips the rest, returning
                    // false. The dictionary entry is removed last, so a failed removal leaves the
                    // device listed and the call can be repeated.
                    StaticMembers.ServerConfig.DelRegTerminal(ApiImplementation.getInstance().Devices[DeviceID].NumRegisto);
                    ApiImplementation.getInstance().User_DeleteAllUsersFromDevice(DeviceID);
                    // Also deletes the user with this fixed ID from the terminal, apart from the
                    // delete-all call above.
                    ApiImplementation.getInstance().User_DeleteUserFromDevice(DeviceID, "9999999999");
                    ApiImplementation.getInstance().Device_Disconnect(DeviceID);
                    ApiImplementation.getInstance().Devices.Remove(DeviceID);
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
            return (ret);
        }
        #endregion



        #region Functions to manipulate Users - Enrolling, Deleting, Setting User to Device, etc
        /// <summary>
        /// Saves a user, with fingerprints and faces, in one transaction: insert or update the
        /// Users row, then replace all UsersFP and UsersFaces rows for the ID. For a user with 2
        /// fingerprints and 1 face that is one upsert, one FP delete, two FP inserts, one face
        /// delete and one face insert, all committed together. On any error everything is rolled
        /// back and the result carries -1500 and the message.
        /// </summary>
        public OperationResult User_EnrollUser(User user)
        {
            OperationResult ret = new OperationResult();
            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            SqlTransaction trans = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar, 10).Value = user.ID;
                cmd.CommandText = "Select Count(NumRegisto) as Contagem from Users Where ID=@ID";

                // The count decides insert or update, so a user ID already in Users has its row
                // updated in place rather than duplicated.
                int contagem = MainMod.drint(cmd.ExecuteScalar());
                System.Text.StringBuilder sQuery = new System.Text.StringBuilder();

                if (contagem == 0)
                {
                    sQuery.AppendLine("Insert Into Users (");
                    sQuery.AppendLine("ID, Name, Pin, Level, Foto, RestrictDates, StartDate, EndDate, SecurityLevel, FingerAuthMode, CardAuthMode, IDAuthMode, CardNumber, CardType, RegDate, DataSys");
                    sQuery.AppendLine(") values (");
                    // RegDate is set only on insert; the update branch touches DataSys alone, so
                    // RegDate keeps the first enrolment time.
                    sQuery.AppendLine("@ID, @Name, @Pin, @Level, @Foto, @RestrictDates, @StartDate, @EndDate, @SecurityLevel, @FingerAuthMode, @CardAuthMode, @IDAuthMode, @CardNumber, @CardType, getDate(), getDate()");
                    sQuery.AppendLine(")");
                }
                else
                {
                    sQuery.AppendLine("Update Users Set ");
                    sQuery.AppendLine("Name =  @Name ");
                    sQuery.AppendLine(", Pin = @Pin ");
                    sQuery.AppendLine(", Level = @Level ");
                    sQuery.AppendLine(", Foto = @Foto ");
                    sQuery.AppendLine(", RestrictDates = @RestrictDates ");
                    sQuery.AppendLine(", StartDate = @StartDate ");
                    sQuery.AppendLine(", EndDate = @EndDate ");
                    sQuery.AppendLine(", SecurityLevel = @SecurityLevel ");
                    sQuery.AppendLine(", FingerAuthMode = @FingerAuthMode ");
                    sQuery.AppendLine(", CardAuthMode = @CardAuthMode ");
                    sQuery.AppendLine(", IDAuthMode = @IDAuthMode ");
                    sQuery.AppendLine(", CardNumber = @CardNumber ");
                    sQuery.AppendLine(", CardType = @CardType ");
                    sQuery.AppendLine(", DataSys = getDate() ");
                    sQuery.AppendLine(" Where ID = @ID ");
                }
                string pin = user.Pin;
                // A null pin is replaced by an empty string before it goes through
                // ServerConfig.en.
                if (pin == null)
                    pin = "";
                cmd.Parameters.Add("@Name", System.Data.SqlDbType.VarChar, 100).Value = user.Name;
                cmd.Parameters.Add("@Pin", System.Data.SqlDbType.Text).Value = StaticMembers.ServerConfig.en(pin);
                cmd.Parameters.Add("@Level", System.Data.SqlDbType.SmallInt).Value = user.Level;
                cmd.Parameters.Add("@Foto", System.Data.SqlDbType.Image);
                // A null photo is stored as a zero-length array rather than NULL.
                if (user.Foto != null)
                    cmd.Parameters["@Foto"].Value = user.Foto;
                else
                    cmd.Parameters["@Foto"].Value = new Byte[] { };
                cmd.Parameters.Add("@RestrictDates", System.Data.SqlDbType.SmallInt).Value = MainMod.BoolToInt(user.RestrictDates);
                cmd.Parameters.Add("@StartDate", System.Data.SqlDbType.DateTime).Value = user.StartDate;
                cmd.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = user.EndDate;
                cmd.Parameters.Add("@SecurityLevel", System.Data.SqlDbType.SmallInt).Value = user.SecurityLevel;
                cmd.Parameters.Add("@FingerAuthMode", System.Data.SqlDbType.SmallInt).Value = (int)user.FingerAuthMode;
                cmd.Parameters.Add("@CardAuthMode", System.Data.SqlDbType.SmallInt).Value = (int)user.CardAuthMode;
                cmd.Parameters.Add("@IDAuthMode", System.Data.SqlDbType.SmallInt).Value = (int)user.IDAuthMode;
                cmd.Parameters.Add("@CardNumber", System.Data.SqlDbType.VarChar, 30).Value = user.CardNumber;
                cmd.Parameters.Add("@CardType", System.Data.SqlDbType.SmallInt).Value = user.CardType;

                cmd.CommandText = sQuery.ToString();
                cmd.ExecuteNonQuery();

                // Parameters are cleared after the upsert and only @ID is added back for the
                // fingerprint statements.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar, 10).Value = user.ID;
                cmd.CommandText = "Delete from UsersFP Where ID=@ID";
                cmd.ExecuteNonQuery();
                // Existing fingerprints were deleted above, so an empty list leaves the user with
                // no stored fingerprints.
                if (user.FingerPrints.Count > 0)
                {
                    cmd.Parameters.Add("@FPIndex", System.Data.SqlDbType.SmallInt);
                    cmd.Parameters.Add("@FPData", System.Data.SqlDbType.Text);
                    cmd.Parameters.Add("@Flag", System.Data.SqlDbType.SmallInt);
                    sQuery = new System.Text.StringBuilder();
                    sQuery.AppendLine("Insert Into UsersFP (");
                    sQuery.AppendLine("ID, FPIndex, FPData, Flag ");
                    sQuery.AppendLine(") values (");
                    sQuery.AppendLine("@ID, @FPIndex, @FPData, @Flag");
                    sQuery.AppendLine(")");
                    cmd.CommandText = sQuery.ToString();
                    for (int i = 0; i < user.FingerPrints.Count; i++)
                    {
                        cmd.Parameters["@FPIndex"].Value = user.FingerPrints[i].Index;
                        // Template bytes are stored as Base64 text; User_GetUserInfo and
                        // User_GetUsersInDevice decode them with Convert.FromBase64String.
                        cmd.Parameters["@FPData"].Value = Convert.ToBase64String(user.FingerPrints[i].FPData);
                        cmd.Parameters["@Flag"].Value = user.FingerPrints[i].Flag;
                        cmd.ExecuteNonQuery();
                    }
                }

                // Still runs with the @ID parameter from above, so existing faces are deleted even
                // when there are no fingerprints and no new faces.
                cmd.CommandText = "Delete from UsersFaces Where ID=@ID";
                cmd.ExecuteNonQuery();
                if (user.FaceData.Count > 0)
                {
                    // The parameter list is rebuilt from scratch here, so @ID has to be set again
                    // inside the loop.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar, 10);
                    cmd.Parameters.Add("@FaceIndex", System.Data.SqlDbType.SmallInt);
                    cmd.Parameters.Add("@NumOfTemplate", System.Data.SqlDbType.SmallInt);
                    cmd.Parameters.Add("@Flag", System.Data.SqlDbType.SmallInt);
                    cmd.Parameters.Add("@ImageLen", System.Data.SqlDbType.SmallInt);
                    cmd.Parameters.Add("@ImageData", System.Data.SqlDbType.Text);
                    cmd.Parameters.Add("@TemplateData", System.Data.SqlDbType.Text);
                    sQuery = new System.Text.StringBuilder();
                    sQuery.AppendLine("Insert Into UsersFaces (");
                    sQuery.AppendLine("ID, FaceIndex, NumOfTemplate, Flag, ImageLen, ImageData, TemplateData ");
                    sQuery.AppendLine(") values (");
                    sQuery.AppendLine("@ID, @FaceIndex, @NumOfTemplate, @Flag, @ImageLen, @ImageData, @TemplateData ");
                    sQuery.AppendLine(")");
                    cmd.CommandText = sQuery.ToString();
                    for (int i = 0; i < user.FaceData.Count; i++)
                    {
                        cmd.Parameters["@ID"].Value = user.ID;
                        // FaceIndex is stored as the item's position in the list (0, 1, ...), not
                        // the FaceIndex field of the FaceData.
                        cmd.Parameters["@FaceIndex"].Value = i;
                        cmd.Parameters["@NumOfTemplate"].Value = user.FaceData[i].NumOfTemplate;
                        cmd.Parameters["@Flag"].Value = user.FaceData[i].Flag;
                        cmd.Parameters["@ImageLen"].Value = user.FaceData[i].ImageLen;
                        cmd.Parameters["@ImageData"].Value = Convert.ToBase64String(user.FaceData[i].ImageData);
                        cmd.Parameters["@TemplateData"].Value = Convert.ToBase64String(user.FaceData[i].TemplateData);
                        cmd.ExecuteNonQuery();
                    }
                }

                // Commit runs only after every statement has succeeded; the catch rolls back
                // everything, including the Users row, if any step throws.
                trans.Commit();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ret = new OperationResult(-1500, ex.Message);
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                // The finally closes and disposes the connection and transaction on both the
                // success and the error paths.
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
                if (trans != null)
                    trans.Dispose();
            }
            return (ret);
        }

        public FPEnrollResult User_ExtractFP(string deviceID, FPEnrollResult enrolledFPs)
        {
            // The configured fingerprint security level is run through MainMod.drint and cast to
            // FpSecurityLevel before the API enrolment call.
            return (ApiImplementation.getInstance().User_EnrollFP(deviceID, (FpSecurityLevel)MainMod.drint(StaticMembers.ServerConfig.FPSecurityLevel), enrolledFPs));
        }

        public CardEnrollResult User_ReadCard(string deviceID)
        {
            return (ApiImplementation.getInstance().User_EnrollCard(deviceID));
        }

        public FaceEnrollResult User_EnrollFace(string deviceID, int faceNumber, FaceEnrollResult enrolledFaces)
        {
            // The API takes the previous results before the face number, the reverse of this
            // method's parameter order.
            return (ApiImplementation.getInstance().User_EnrollFace(deviceID,enrolledFaces,faceNumber));
        }

        /// <summary>
        /// Pushes a stored user to a terminal and then records the link in DeviceUsers. A user not
        /// found in the database returns that lookup's error (-1 "User Not Found"); a device
        /// failure returns -1500; a database failure after a good push returns -1501, with the user
        /// already on the terminal.
        /// </summary>
        public OperationResult User_AddUserToTerminal(string deviceID, string userID)
        {
            OperationResult ret = new OperationResult();
            User user = this.User_GetUserInfo(userID);

            // The user is read from the database first, so only enrolled users can be sent to a
            // terminal.
            if (user.RetError == 0)
            {
                Boolean downloaded = false;
                try
                {
                    ApiImplementation.getInstance().User_AddUserToTerminal(deviceID, user);
                    downloaded = true;
                }
                catch (Exception ex)
                {
                    ret.ErrorNumber = -1500;
                    ret.ErrorMessage = ex.Message ;
                }
                // The DeviceUsers row is written only after the terminal accepted the user, so the
                // table never lists a user the push failed for.
                if (downloaded)
                {
                    SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandText = "Select Count(Numregisto) as Contagem from DeviceUsers Where DeviceSerialNumber=@DeviceSerialNumber and UserID=@UserID";
                        cmd.Parameters.Add("@DeviceSerialNumber", System.Data.SqlDbType.VarChar, 20).Value = deviceID;
                        cmd.Parameters.Add("@UserID", System.Data.SqlDbType.VarChar, 10).Value = userID;

                        int contagem = MainMod.drint(cmd.ExecuteScalar());

                        // Checks before inserting so a second push of the same user to the same
                        // terminal doesn't add a duplicate link row.
                        if (contagem == 0)
                        {
                            System.Text.StringBuilder sQuery = new System.Text.StringBuilder();
                            sQuery.AppendLine("Insert Into DeviceUsers (");
                            sQuery.AppendLine("DeviceSerialNumber, UserID ");
                            sQuery.AppendLine(") values (");
                            sQuery.AppendLine("@DeviceSerialNumber, @UserID ");
                            sQuery.AppendLine(")");
                            cmd.CommandText = sQuery.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        cmd.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ret.ErrorNumber = -1501;
                        ret.ErrorMessage = ex.Message;
                    }
                    finally
                    {
                        if (conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                        conn.Dispose();
                    }
                }
            }
            else
            {
                ret.ErrorNumber = user.RetError;
                ret.ErrorMessage = user.RetErrorDesc;
            }
            return (ret);
        }

        /// <summary>
        /// Mirrors User_AddUserToTerminal: deletes the user from the terminal, then removes the
        /// DeviceUsers link, with the same -1 / -1500 / -1501 error meanings.
        /// </summary>
        public OperationResult User_RemoveUserFromTerminal(string deviceID, string userID)
        {
            OperationResult ret = new OperationResult();
            User user = this.User_GetUserInfo(userID);
            if (user.RetError == 0)
            {
                Boolean deleted = false;
                try
                {
                    // The terminal delete uses the ID read from the database, while the
                    // DeviceUsers delete below uses the userID argument.
                    ApiImplementation.getInstance().User_DeleteUserFromDevice(deviceID, user.ID);
                    deleted = true;
                }
                catch (Exception ex)
                {
                    ret.ErrorNumber = -1500;
                    ret.ErrorMessage = ex.Message;
                }
                if (deleted)
                {
                    SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.Parameters.Add("@DeviceSerialNumber", System.Data.SqlDbType.VarChar, 20).Value = deviceID;
                        cmd.Parameters.Add("@UserID", System.Data.SqlDbType.VarChar, 10).Value = userID;
                        cmd.CommandText = "Delete from DeviceUsers Where DeviceSerialNumber=@DeviceSerialNumber and UserID=@UserID";
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ret.ErrorNumber = -1501;
                        ret.ErrorMessage = ex.Message;
                    }
                    finally
                    {
                        if (conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                        conn.Dispose();
                    }
                }
            }
            else
            {
                ret.ErrorNumber = user.RetError;
                ret.ErrorMessage = user.RetErrorDesc;
            }
            return (ret);
        }

        /// <summary>
        /// Removes a user from every terminal in the live dictionary and then from every table.
        /// Exceptions from the terminal deletes aren't caught here and reach the caller before the
        /// database is touched; database errors are logged and give false.
        /// </summary>
        public Boolean User_DeleteUser(string userID)
        {
            Boolean ret = false;
            foreach (Device dev in ApiImplementation.getInstance().Devices.Values)
            {
                ApiImplementation.getInstance().User_DeleteUserFromDevice(dev.SerialNumber, userID);
            }

            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            try
            {
                // The deletes run without a transaction and child rows go first; a failure part
                // way leaves the earlier deletes in place and returns false.
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.VarChar, 10).Value = userID;
                cmd.CommandText = "Delete from DeviceUsers Where UserID=@UserID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Delete from UsersFP Where ID=@UserID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Delete from UsersFaces Where ID=@UserID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Delete from Users Where ID=@UserID";
                cmd.ExecuteNonQuery();
                // The user's event log rows are deleted too, so Log_GetLogs no longer returns
                // their history.
                cmd.CommandText = "Delete from DeviceLog Where UserID=@UserID";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ret = true;
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, StaticMembers.EventLogKey, "User_DeleteUser", "Delete", System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }
            return (ret);
        }

        /// <summary>
        /// Loads one user with fingerprints and faces. A missing user gives RetError -1; any
        /// exception gives a fresh User with RetError -1500 and the message, dropping any data
        /// already read.
        /// </summary>
        public User User_GetUserInfo(string userID)
        {
            User ret = new User();
            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "Select * from Users Where ID=@ID";
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar, 10).Value = userID;

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    ret.ID = rd["ID"].ToString();
                    ret.Name = rd["Name"].ToString();
                    ret.Pin = StaticMembers.ServerConfig.unen(rd["Pin"].ToString());
                    ret.Level = MainMod.drint(rd["Level"]);
                    // The photo is taken only when the column value isn't null.
                    if (rd["Foto"] != null)
                        ret.Foto = (Byte[])rd["Foto"];
                    ret.RestrictDates = MainMod.IntToBool(MainMod.drint(rd["RestrictDates"]));
                    ret.StartDate = MainMod.drdatetime(rd["StartDate"]);
                    ret.EndDate = MainMod.drdatetime(rd["EndDate"]);
                    ret.SecurityLevel = MainMod.drint(rd["SecurityLevel"]);
                    ret.FingerAuthMode = (FingerAuthModeEnum)MainMod.drint(rd["FingerAuthMode"]);
                    ret.CardAuthMode = (CardAuthModeEnum)MainMod.drint(rd["CardAuthMode"]);
                    ret.IDAuthMode = (IDAuthModeEnum)MainMod.drint(rd["IDAuthMode"]);
                    ret.CardNumber = rd["CardNumber"].ToString();
                    ret.CardType = MainMod.drint(rd["CardType"]);
                }
                else
                {
                    ret.RetError = -1;
                    ret.RetErrorDesc = "User Not Found";
                    // Returning from inside the try still runs the finally, so the connection is
                    // closed on the not-found path.
                    return (ret);
                }
                // The reader must be closed before the next ExecuteReader on the same command and
                // connection, which allows only one open reader.
                rd.Close();

                // Ordering by NumRegisto returns fingerprints in the order they were inserted,
                // which is the order of the list given to User_EnrollUser.
                cmd.CommandText = "Select * from UsersFP Where ID=@ID Order By NumRegisto";
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    FingerData fpData = new FingerData();
                    fpData.Index = (Byte)MainMod.drint(rd["FPIndex"]);
                    fpData.FPData = Convert.FromBase64String(rd["FPData"].ToString());
                    fpData.Flag = (Byte)MainMod.drint(rd["Flag"]);
                    ret.FingerPrints.Add(fpData);
                }
                rd.Close();

                cmd.CommandText = "Select * from UsersFaces Where ID=@ID Order By NumRegisto";
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    FaceData face = new FaceData();
                    face.FaceIndex = (Byte)MainMod.drint(rd["FaceIndex"]);
                    face.NumOfTemplate = (Byte)MainMod.drint(rd["NumOfTemplate"]);
                    face.Flag = (Byte)MainMod.drint(rd["Flag"]);
                    face.ImageLen = (UInt16)MainMod.drint(rd["ImageLen"]);
                    face.ImageData = Convert.FromBase64String(rd["ImageData"].ToString());
                    face.TemplateData = Convert.FromBase64String(rd["TemplateData"].ToString());
                    ret.FaceData.Add(face);
                }
            }
            catch (Exception ex)
            {
                ret = new User();
                ret.RetError = -1500;
                ret.RetErrorDesc = ex.Message;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }
            return (ret);
        }

        /// <summary>
        /// Lists the users linked to a terminal, with fingerprints but without faces. The join
        /// returns one row per fingerprint, and a user with no fingerprints gets one row with
        /// FPIndex -1. No rows gives one User with RetError -1; an exception appends a User with
        /// RetError -1500.
        /// </summary>
        public User[] User_GetUsersInDevice(string DeviceID)
        {
            List<User> ret = new List<User>();
            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                System.Text.StringBuilder sQuery = new System.Text.StringBuilder();
                sQuery.AppendLine("Select Users.ID, Users.Name, Users.Pin, Users.Level, ");
                sQuery.AppendLine("Users.Foto, Users.RestrictDates, Users.StartDate, Users.EndDate,  ");
                sQuery.AppendLine("Users.SecurityLevel, Users.FingerAuthMode, Users.CardAuthMode,  ");
                sQuery.AppendLine("Users.IDAuthMode, USers.CardNumber, Users.CardType,  ");
                sQuery.AppendLine("Users.RegDate, ");
                // IsNull turns the missing fingerprint columns from the outer join into -1, '' and
                // 0, so the reader below never sees NULL for them.
                sQuery.AppendLine("IsNull(UsersFP.FPIndex, -1) as FPIndex, IsNull(UsersFP.FPData, '') as FPData, IsNull(UsersFP.Flag,0) as FPFlag ");
                sQuery.AppendLine("from Users ");
                sQuery.AppendLine("Inner Join DeviceUsers on DeviceUsers.UserID = Users.ID ");
                sQuery.AppendLine("Left Outer Join  UsersFP on UsersFP.ID = Users.ID ");
                sQuery.AppendLine("Where DeviceUsers.DeviceSerialNumber = @DeviceID ");

                cmd.CommandText = sQuery.ToString();
                cmd.Parameters.Add("@DeviceID", System.Data.SqlDbType.VarChar, 10).Value = DeviceID;

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    User user = new User();
                    String oldID = "";
                    // Rows are folded into users by watching for a change of ID. Rows (A, FP 0),
                    // (A, FP 1), (B, -1) give user A with two fingerprints and user B with none.
                    while (rd.Read())
                    {
                        if (rd["ID"].ToString() != oldID)
                        {
                            // oldID is empty only before the first row, so the empty placeholder
                            // User is never added.
                            if (oldID.Trim().Length != 0)
                                ret.Add(user);
                            user = new User();
                            user.CardAuthMode = (CardAuthModeEnum)MainMod.drint(rd["CardAuthMode"]);
                            user.CardNumber = rd["CardNumber"].ToString();
                            user.CardType = MainMod.drint(rd["CardType"]);
                            user.EndDate = MainMod.drdatetime(rd["EndDate"]);
                            user.FingerAuthMode = (FingerAuthModeEnum)MainMod.drint(rd["FingerAuthMode"]);
                            user.Foto = (Byte[])rd["Foto"];
                            user.ID = rd["ID"].ToString();
                            user.IDAuthMode = (IDAuthModeEnum)MainMod.drint(rd["IDAuthMode"]);
                            user.Level = MainMod.drint(rd["Level"]);
                            user.Name = rd["Name"].ToString();
                            user.Pin = StaticMembers.ServerConfig.unen(rd["Pin"].ToString());
                            user.RestrictDates = MainMod.IntToBool(MainMod.drint(rd["RestrictDates"]));
                            user.RetError = 0;
                            user.RetErrorDesc = "";
                            user.SecurityLevel = MainMod.drint(rd["SecurityLevel"]);
                            user.StartDate = MainMod.drdatetime(rd["StartDate"]);
                            oldID = user.ID;
                        }
                        // FPIndex -1 marks the outer-join row of a user with no fingerprints, so
                        // no FingerData is added for it.
                        if (MainMod.drint(rd["FPIndex"]) >= 0)
                        {
                            FingerData fpData = new FingerData();
                            fpData.FPData = Convert.FromBase64String(rd["FPData"].ToString());
                            fpData.Index = (Byte)MainMod.drint(rd["FPIndex"]);
                            fpData.Flag = (Byte)MainMod.drint(rd["FPFlag"]);
                            user.FingerPrints.Add(fpData);
                        }
                    }
                    // The loop adds a user only when the next ID starts, so the last user is added
                    // here after the loop.
                    ret.Add(user);
                }
                else
                {
                    User user = new User();
                    user.RetError = -1;
                    user.RetErrorDesc = "No Users in Terminal";
                    ret.Add(user);
                }
                rd.Close();
            }
            catch (Exception ex)
            {
                // Users already added before the exception stay in the list, followed by the error
                // entry.
                User user = new User();
                user.RetError = -1500;
                user.RetErrorDesc = ex.Message;
                ret.Add(user);

            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }
            return (ret.ToArray());
        }
        #endregion

        #region Functions to Get Logs in the Database
        /// <summary>
        /// Returns true when the Devices table has a row flagged DeviceIsInSync=1, for the given
        /// serial or, with an empty string, for any terminal. Any exception gives false. NoLock
        /// reads without waiting on writers' locks.
        /// </summary>
        Boolean isDeviceInSync(string deviceID)
        {
            Boolean ret = false;
            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                if (deviceID.Trim().Length > 0)
                    cmd.CommandText = "Select count(NumRegisto) as Contagem from Devices With (noLock) Where SerialNumber=@Serial and DeviceIsInSync=1";
                else
                    cmd.CommandText = "Select count(NumRegisto) as Contagem from Devices With (noLock) Where DeviceIsInSync=1";

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    if (MainMod.drint(rd["Contagem"]) > 0)
                        ret = true;
                }
                rd.Close();
                cmd.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }
            return (ret);
        }

        /// <summary>
        /// Returns successful log events from DeviceLog between two timestamps, inclusive, for user
        /// IDs matching a LIKE pattern. If no records match, or if an error occurs, a single record
        /// with NoRecs set is returned, with Error filled in on error.
        /// </summary>
        public EventLogRecord[] Log_GetLogs(string UserIDLike, string DateIni, string DateFim)
        {
            List<EventLogRecord> ret = new List<EventLogRecord>();

            // While any terminal is flagged as in sync, the logs aren't read and a single NoRecs
            // record is returned.
            if (isDeviceInSync(""))
            {
                EventLogRecord el = new EventLogRecord();
                el.NoRecs = true;
                ret.Add(el);
                return (ret.ToArray());
            }

            // An empty connection string triggers a config reload, and each live device is then
            // updated with the saved registration number, description and FromSearch=false.
            if (StaticMembers.ServerConfig.SQLConnStr.Trim().Length == 0)
            {
                StaticMembers.ServerConfig.RefreshConfig();

                foreach (Device dev in StaticMembers.ServerConfig.Devices.Values)
                {
                    if (ApiImplementation.getInstance().Devices.ContainsKey(dev.SerialNumber))
                    {
                        ApiImplementation.getInstance().Devices[dev.SerialNumber].NumRegisto = dev.NumRegisto;
                        ApiImplementation.getInstance().Devices[dev.SerialNumber].FromSearch = false;
                        ApiImplementation.getInstance().Devices[dev.SerialNumber].Description = dev.Description;
                        // A terminal whose live address or port differs from the saved one is
                        // registered again with the saved values; failures are ignored.
                        if ((!ApiImplementation.getInstance().Devices[dev.SerialNumber].IPAddress.Equals(dev.IPAddress)) || (ApiImplementation.getInstance().Devices[dev.SerialNumber].PortNumber != dev.PortNumber))
                        {
                            try
                            {
                                StaticMembers.ServerConfig.RegTerminal(dev.SerialNumber, StaticMembers.ServerConfig.Devices[dev.SerialNumber].IPAddress, StaticMembers.ServerConfig.Devices[dev.SerialNumber].PortNumber, dev.Description, StaticMembers.ServerConfig.Devices[dev.SerialNumber].ModelName, StaticMembers.ServerConfig.Devices[dev.SerialNumber].ModelNumber);
                            }
                            catch { }
                        }
                    }
                }
            }

            SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr);
            try
            {
                int Ano, Mes, Dia, Horas, Minutos, Segundos;
                // Dates are read by fixed positions in a "yyyy-MM-dd HH:mm:ss" layout: year from
                // characters 0-3, month 5-6, day 8-9, hour 11-12, minute 14-15, second 17-18, with
                // the separator characters skipped. A shorter string or an impossible date throws
                // and ends in the error record.
                Ano = MainMod.drint(DateIni.Substring(0, 4));
                Mes = MainMod.drint(DateIni.Substring(5, 2));
                Dia = MainMod.drint(DateIni.Substring(8, 2));
                Horas = MainMod.drint(DateIni.Substring(11, 2));
                Minutos = MainMod.drint(DateIni.Substring(14, 2));
                Segundos = MainMod.drint(DateIni.Substring(17, 2));
                DateTime DtIni = new DateTime(Ano, Mes, Dia, Horas, Minutos, Segundos);

                Ano = MainMod.drint(DateFim.Substring(0, 4));
                Mes = MainMod.drint(DateFim.Substring(5, 2));
                Dia = MainMod.drint(DateFim.Substring(8, 2));
                Horas = MainMod.drint(DateFim.Substring(11, 2));
                Minutos = MainMod.drint(DateFim.Substring(14, 2));
                Segundos = MainMod.drint(DateFim.Substring(17, 2));
                DateTime DtFim = new DateTime(Ano, Mes, Dia, Horas, Minutos, Segundos);

                conn.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;



                // UserIDLike goes to a LIKE comparison, so the caller supplies any wildcards; "%"
                // matches every user.
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.VarChar, 10).Value = UserIDLike;
                cmd.Parameters.Add("@DateTimeIni", System.Data.SqlDbType.DateTime).Value = DtIni;
                cmd.Parameters.Add("@DateTimeFim", System.Data.SqlDbType.DateTime).Value = DtFim;


                System.Text.StringBuilder sQuery = new System.Text.StringBuilder();
                sQuery.AppendLine("Select * from DeviceLog With (NoLock) Where UserID Like @UserID and EventTime >= @DateTimeIni and EventTime <= @DateTimeFim and EventSuccess=1 ");
                sQuery.Append("Order By EventTime, NumRegisto");

                cmd.CommandText = sQuery.ToString();
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        EventLogRecord el = new EventLogRecord();
                        el.Category = (EventLogCategory)MainMod.drint(rd["Category"]);
                        el.DeviceID = rd["DeviceID"].ToString();
                        String desc = "";
                        // A log from a device not in the live dictionary throws
                        // KeyNotFoundException, which is swallowed, leaving the description empty.
                        try { desc = ApiImplementation.getInstance().Devices[el.DeviceID].Description; }
                        catch { }
                        el.DeviceDescription = desc;
                        el.DoorID = MainMod.drint(rd["DoorID"]);
                        el.EventID = MainMod.drint(rd["EventID"]);
                        el.EventTime = MainMod.drdatetime(rd["EventTime"]);
                        el.InternalEventCode = MainMod.drint(rd["InternalEventCode"]);
                        el.InternalEventDescription = rd["InternalEventDescription"].ToString();
                        el.Success = (EventSuccess)MainMod.drint(rd["EventSuccess"]);
                        el.TnaFunctionNo = MainMod.drint(rd["TnaFunctionNo"]);
                        el.UserID = rd["UserID"].ToString();
                        ret.Add(el);
                    }
                }
                else
                {
                    EventLogRecord el = new EventLogRecord();
                    el.NoRecs = true;
                    ret.Add(el);
                }
            }
            catch (Exception ex)
            {
                EventLogRecord el = new EventLogRecord();
                el.NoRecs = true;
                el.Error = ex.Message;
                ret.Add(el);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }
            return (ret.ToArray());
        }
        #endregion


        #region "Client and Server Interface Functions"
        /// <summary>
        /// Adds a callback client under the key "K" + name + port; for name "pc1" and port 8001 the
        /// key is "Kpc18001". The shared dictionary is created on first use, and registering the
        /// same name and port again keeps the first client.
        /// </summary>
        public void RegisterClient(string clientName, int clientPort)
        {
            string clientKey = string.Format("K{0}{1}", clientName, clientPort);
            if (cClients.mClients == null)
            {
                cClients.mClients = new Dictionary<string, srClientEvents.ClientInterfaceClient>();
            }
            if (cClients.mClients.ContainsKey(clientKey))
            {
                //Client already registered, return!!
                return;
            }

            cClients.mClients.Add(clientKey, cClients.getClient(clientName, clientPort));
        }

        /// <summary>
        /// Closes and forgets a registered client. Errors from Close are ignored, so the entry is
        /// always removed once found; an unknown key does nothing.
        /// </summary>
        public void UnregisterClient(string clientName, int clientPort)
        {
            string clientKey = string.Format("K{0}{1}", clientName, clientPort);
            if (cClients.mClients.ContainsKey(clientKey))
            {
                try
                {
                    cClients.mClients[clientKey].Close();
                }catch{}
                cClients.mClients.Remove(clientKey);
            }
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        public string TestConnection(string toTest)
        {
            return toTest;
        }

        /// <summary>
        /// Calls the client's testServerCom on a newly created client rather than the registered
        /// one, then closes it. Any failure comes back as a string, "exp_" followed by the
        /// exception message, instead of being thrown.
        /// </summary>
        public string InvokeClient(string toTest, string clientName, int clientPort)
        {
            string retVal = "";
            try
            {
                var client = cClients.getClient(clientName, clientPort);
                retVal = client.testServerCom(toTest);
                client.Close();
            }
            catch (Exception ex)
            {
                retVal = string.Format("exp_{0}", ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the connection string built by ServerConfig.getSQLConnectionString.
        /// </summary>
        public string GetConnStr()
        {
            return StaticMembers.ServerConfig.getSQLConnectionString();
        }
        #endregion
    }
}
