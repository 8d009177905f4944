/*
 * Finds the objects in the Unity Connection database whose call actions or routing rules send
 * callers directly to one given call handler, and returns them as a report table. The single
 * method escapes the handler's object ID and builds one SELECT for each kind of referring object
 * and link. It joins them into one UNION statement and runs it as a single blocking fetch on the
 * connection held in GlobalItems.CurrentConnectionServer, so that connection must be set before
 * the call. The rows come back through an out DataTable, and the bool return says whether that
 * table can be used. Failures are written through Logger and turned into a false return rather
 * than thrown.
 */
using System;
using System.Data;
using Cisco.Unity.Connection;
using Cisco.Utility;
using IBM.Data.Informix;

namespace BulkCallHandlerDelete
{
    /// <summary>
    /// Holds no state of its own, so repeated or back-to-back calls share nothing except the global
    /// connection and the logger they use.
    /// </summary>
    static class DependencyReport
    {
        /// <summary>
        /// Returns true only when the query ran and a table came back; that table then holds one
        /// row per distinct referring object and link kind. PrimaryCallHandlerObjectID is filled
        /// only by the USER branches, with the user's own call handler ID, and is an empty string
        /// in every other branch. Example: a user whose handler H has menu keys 1 and 2 both
        /// sending callers to target T produces two identical branch-7 rows. UNION collapses them,
        /// so the report shows a single USER row with PrimaryCallHandlerObjectID H and 'Menu entry
        /// destination'.
        /// </summary>
        internal static bool GetDependecyReport(string strCallHandlerObjectID, out DataTable pDependencyTable)
        {
            // Each branch matches call actions on targethandlerobjectid, so only actions that
            // route directly to this handler are found; a chain through another handler shows just
            // the first link.
            // Every branch of the UNION below must keep the same six columns in the same order and
            // types, or the database rejects the whole statement: PrimaryCallHandlerObjectID,
            // ObjectTypeName, display name, object ID, ObjectType, LinkDescription.
            Logger.Log("[debug] Entering in GetDependecyReport function.", true, false, false, true, false, false, false);
            
            // istemplate and isprimary split call handlers into four kinds: plain handlers (0,0),
            // handler templates (1,0), user handlers (0,1) and user templates (1,1); each branch
            // filters on one pair so a row lands under the right ObjectTypeName.
            // Set before anything can fail so every false return leaves the out parameter null.
            pDependencyTable = null;
            // The first branch assigns the string while every later branch appends text that
            // begins with " UNION ", so branch 1 must stay first; putting another branch ahead of
            // it would make the statement open with UNION. Each appended fragment starts with a
            // space so keywords and names do not run together when the pieces are joined. In the
            // directory handler branch, four of its call action columns are ORed (exit, no input,
            // no selection and zero), and a match on any of them is labelled 'Exit destination'.
            // The two routing rule branches split vw_RoutingRule by Type: values 1 and 3 are
            // reported as direct and value 2 as forwarded, while rows with any other Type value
            // appear in neither.
            string strSql = string.Empty;
            // Assigned only inside the try block, and the catch returns, so by the time the
            // Successful check runs the fetch call has completed and set this value.
            DbFetchResult dbFetchResult;

            // The ID is pasted inside quoted literals in every branch, so each single quote is
            // doubled to keep it inside its literal. For example, an ID of ab'c becomes ab''c,
            // which the database reads back as ab'c. A null ID is first turned into an empty
            // string so that Replace is not called on null. The same escaped value is then used
            // everywhere, including four times in the directory handler branch.
            strCallHandlerObjectID = (strCallHandlerObjectID ?? string.Empty).Replace("'", "''");

            //1
            strSql = "SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType, 'Menu entry destination' as LinkDescription " +
                     " FROM tbl_menuentry, tbl_handler, tbl_callhandler, tbl_callaction " +
                     " WHERE " +
                     " tbl_handler.objectid=tbl_callhandler.objectid " +
                     " AND tbl_menuentry.callactionobjectid = tbl_callaction.objectid " +
                     " AND tbl_menuentry.callhandlerobjectid =tbl_callhandler.objectid " +
                     " AND tbl_menuentry.callactionobjectid =tbl_callaction.objectid " +
                     " AND tbl_callhandler.istemplate = 0 " +
                     " And  tbl_callhandler.isprimary = 0 " +
                     " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";
                
            //2
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType,  'After greeting action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_greeting.callhandlerobjectid = tbl_callhandler.objectid " +
                      " AND tbl_greeting.aftergreetingcallactionobjectid=tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 0 " +
                      " And  tbl_callhandler.isprimary = 0 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //3
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType,  'After message action destination' as LinkDescription " +
                      " FROM tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_callhandler.aftermessagecallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 0 " +
                      " And  tbl_callhandler.isprimary = 0 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //4
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER TEMPLATE' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType, 'Menu entry destination' as LinkDescription " +
                      " FROM tbl_menuentry, tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_menuentry.callactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_menuentry.callhandlerobjectid =tbl_callhandler.objectid " +
                      " AND tbl_menuentry.callactionobjectid =tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 0 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //5
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER TEMPLATE' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType, 'After greeting action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_greeting.callhandlerobjectid = tbl_callhandler.objectid " +
                      " AND tbl_greeting.aftergreetingcallactionobjectid=tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 0 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //6
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'CALL HANDLER TEMPLATE' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Call Handler' as ObjectType, 'After message action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_callhandler.aftermessagecallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 0 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";


            //7
            strSql = strSql + " UNION SELECT tbl_handler.objectid as PrimaryCallHandlerObjectID,'USER' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'User' as ObjectType, 'Menu entry destination' as LinkDescription " +
                      " FROM tbl_menuentry, tbl_handler, tbl_callhandler, tbl_user, tbl_usersubscriber,tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_handler.objectid=tbl_usersubscriber.callhandlerobjectid " +
                      " AND tbl_menuentry.callactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_menuentry.callhandlerobjectid =tbl_callhandler.objectid " +
                      " AND tbl_menuentry.callactionobjectid =tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 0 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //8
            strSql = strSql + " UNION SELECT tbl_handler.objectid as PrimaryCallHandlerObjectID,'USER' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'User' as ObjectType,  'After greeting action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_callhandler, tbl_user, tbl_usersubscriber, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_handler.objectid=tbl_usersubscriber.callhandlerobjectid " +
                      " AND tbl_greeting.callhandlerobjectid = tbl_callhandler.objectid " +
                      " AND tbl_greeting.aftergreetingcallactionobjectid=tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 0 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //9
            strSql = strSql + " UNION SELECT tbl_handler.objectid as PrimaryCallHandlerObjectID,'USER' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'User' as ObjectType,  'After message action destination' as LinkDescription " +
                      " FROM tbl_handler, tbl_callhandler, tbl_user, tbl_usersubscriber, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_handler.objectid=tbl_usersubscriber.callhandlerobjectid " +
                      " AND tbl_callhandler.aftermessagecallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 0 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //11
            strSql = strSql + " UNION SELECT tbl_handler.objectid as PrimaryCallHandlerObjectID,'USER' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'User' as ObjectType,  'Subscriber exit action destination' as LinkDescription " +
                     " FROM tbl_user, tbl_usersubscriber, tbl_callaction, tbl_handler, tbl_callhandler " +
                     " WHERE " +
                     " tbl_user.objectid=tbl_usersubscriber.objectid " +
                     " AND tbl_handler.objectid=tbl_callhandler.objectid " +
                     " AND tbl_usersubscriber.exitcallactionobjectid = tbl_callaction.objectid " +
                     " AND tbl_callhandler.objectid = tbl_usersubscriber.callhandlerobjectid " +
                     " And  tbl_callhandler.istemplate = 0 " +
                     " And  tbl_callhandler.isprimary = 1 " +
                     " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //14
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'USER TEMPLATE' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'Subscriber Template' as ObjectType,  'Menu entry destination' as LinkDescription " +
                      " FROM tbl_menuentry, tbl_user, tbl_usersubscriber, tbl_handler, tbl_callhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_usersubscriber.callhandlerobjectid=tbl_handler.objectid " +
                      " AND tbl_menuentry.callactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_menuentry.callhandlerobjectid =tbl_callhandler.objectid " +
                      " AND tbl_menuentry.callactionobjectid =tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //15
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'USER TEMPLATE' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'Subscriber Template' as ObjectType, 'After greeting action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_callhandler, tbl_user, tbl_usersubscriber, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_handler.objectid=tbl_usersubscriber.callhandlerobjectid " +
                      " AND tbl_greeting.callhandlerobjectid = tbl_callhandler.objectid " +
                      " AND tbl_greeting.aftergreetingcallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //16
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'USER TEMPLATE' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'Subscriber Template' as ObjectType, 'After message action destination' as LinkDescription " +
                      " FROM tbl_handler, tbl_callhandler, tbl_user, tbl_usersubscriber, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_callhandler.objectid " +
                      " AND tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_handler.objectid=tbl_usersubscriber.callhandlerobjectid " +
                      " AND tbl_callhandler.aftermessagecallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //18
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'USER TEMPLATE' as ObjectTypeName,tbl_user.displayname,tbl_user.objectid, 'Subscriber Template' as ObjectType, 'Exit action destination' as LinkDescription " +
                      " FROM tbl_user, tbl_usersubscriber, tbl_callaction, tbl_callhandler WHERE " +
                      " tbl_user.objectid=tbl_usersubscriber.objectid " +
                      " AND tbl_usersubscriber.exitcallactionobjectid = tbl_callaction.objectid" +
                      " AND tbl_callhandler.objectid = tbl_usersubscriber.callhandlerobjectid " +
                      " And  tbl_callhandler.istemplate = 1 " +
                      " And  tbl_callhandler.isprimary = 1 " +
                      " And  tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //19
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'INTERVIEW HANDLER' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Interview Handler' as ObjectType,  'After message action destination' as LinkDescription " +
                      " FROM tbl_greeting, tbl_handler, tbl_interviewhandler, tbl_callaction " +
                      " WHERE " +
                      " tbl_handler.objectid=tbl_interviewhandler.objectid " +
                      " AND tbl_interviewhandler.aftermessagecallactionobjectid = tbl_callaction.objectid " +
                      " AND tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'";

            //20
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'DIRECTORY HANDLER' as ObjectTypeName,tbl_handler.displayname,tbl_handler.objectid, 'Directory Handler' as ObjectType, 'Exit destination' as LinkDescription " +
                      " FROM tbl_directoryhandler, tbl_handler, tbl_callaction WHERE  " +
                      " tbl_handler.objectid=tbl_directoryhandler.objectid " +
                      " AND ((tbl_directoryhandler.exitcallactionobjectid = tbl_callaction.objectid AND tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "') " +
                      " OR (tbl_directoryhandler.noinputcallactionobjectid = tbl_callaction.objectid AND tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "') " +
                      " OR (tbl_directoryhandler.noselectioncallactionobjectid = tbl_callaction.objectid AND tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "') " +
                      " OR (tbl_directoryhandler.zerocallactionobjectid = tbl_callaction.objectid AND tbl_callaction.targethandlerobjectid='" + strCallHandlerObjectID + "'))";

            //21
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'ROUTING RULE DIRECT' as ObjectTypeName,DisplayName, ObjectID, 'Routing Rule Direct' as ObjectType, 'Routing rule destination target' as LinkDescription " +
                      " FROM vw_RoutingRule " +
                      " WHERE route_targethandlerobjectid='" + strCallHandlerObjectID + "' AND Type in (1,3)";

            //22
            strSql = strSql + " UNION SELECT '' as PrimaryCallHandlerObjectID,'ROUTING RULE FORWARDED' as ObjectTypeName,DisplayName, ObjectID, 'Routing Rule Forwarded' as ObjectType, 'Routing rule destination target' as LinkDescription " +
                      " FROM vw_RoutingRule " +
                      " WHERE route_targethandlerobjectid='" + strCallHandlerObjectID + "' AND Type = 2";

            //try fetching data into datatable using global connection
            try
            {
                // fetch Data into data table         
                dbFetchResult = GlobalItems.CurrentConnectionServer.DatabaseFunctions.FillDataTableBlocking(strSql, out pDependencyTable, false);
            }
            catch (Exception ex)
            {
                // Any exception raised by the fetch is logged with its message and converted into
                // a false return, so callers never see it thrown and only need to test the result.
                // The log text is fixed and does not include the SQL statement, unlike the
                // failed-result path below.
                Logger.Log("(error) exception has been generated while checking dependency for a call handlers in AddCallHandlerByExtensionrange. Error: " + ex.Message, true, true, false, false, true, false, false);
                // A false return here tells the caller to ignore pDependencyTable; the catch does
                // not reassign it.
                return false;
            }

            //if data in table is not fetched successfully
            if (!dbFetchResult.Successful)
            {
                // When the fetch reports failure, the exact SQL text and the error details carried
                // by the result are written to the debug log first. The statement is assembled at
                // run time from many branches and the escaped ID, so this entry is where the
                // precise query that failed can be read back.
                Logger.Log(string.Format("[debug] Generating dependency report. Query={0}\nError={1}",dbFetchResult.SQLQuery,dbFetchResult.ErrorDetails),true, false, false, true, false, false, false);
                // This is the error-level entry for the same failure. It uses the flag pattern
                // that the other error entries in this method use, while the line above uses the
                // debug pattern.
                Logger.Log("(error) while generating dependency report for a call handlers. Error: " + dbFetchResult, true, true, false, false, true, false, false);
                // The out table is not examined on this path, so a caller must check the return
                // value before reading anything from pDependencyTable.
                return false;
            }
            //check if data table is null
            if (pDependencyTable == null)
            {
                // A fetch that reports success but yields no table is still treated as a failure.
                // This is what lets callers rely on a true return always coming with a non-null
                // table.
                Logger.Log("(error) while fetching dependency report for a selected call handler.", true, true, false, false, true, false, false);
                // Returning false here keeps the contract: false means there is nothing usable to
                // display or iterate.
                return false; 
            }
            // Reaching this line means the table exists. It may still have zero rows, which means
            // no call action or routing rule found by the branches above targets the handler
            // directly; handlers reached only through an intermediate handler are not listed.
            return true;
        }
    }
}
