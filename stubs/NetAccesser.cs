// Stand-in for the client framework's NetAccesser and the application server behind it.
// Instead of posting the call to the server at FacadeURL, it serves the call in this process
// from the server's data: a DataSet XML file whose path is the FacadeURL.
using System;
using System.Data;

namespace Ixtarix.RCP.NET
{
    public class NetAccesser
    {
        private string facadeURL;

        public bool HasError { get; private set; }
        public Exception Error { get; private set; }

        // linkType says how to reach the server; served in process, the call needs none.
        public NetAccesser(string facadeURL, string linkType)
        {
            this.facadeURL = facadeURL;
        }

        public object DoPostBack(string facadeName, string userGuid, string methodName, object parameter)
        {
            this.HasError = false;
            this.Error = null;
            try
            {
                if (facadeName != "OptComputerLog")
                {
                    throw new ArgumentException("Unknown facade: " + facadeName);
                }
                DataSet data = new DataSet();
                data.ReadXml(this.facadeURL);
                DataSet result = new DataSet();
                switch (methodName)
                {
                    case "GetFilterData":
                        result.Tables.Add(data.Tables["OptComputerLog"].DefaultView.ToTable(true, (string)parameter));
                        return result;
                    case "GetAllUser":
                        result.Tables.Add(data.Tables["Users"].DefaultView.ToTable(false, "userGuid", "userName"));
                        return result;
                    case "GetUserGuid":
                        foreach (DataRow r in data.Tables["Users"].Rows)
                        {
                            if (r["userName"].ToString() == (string)parameter)
                            {
                                return r["userGuid"];
                            }
                        }
                        return null;
                    default:
                        throw new ArgumentException("Unknown method: " + facadeName + "." + methodName);
                }
            }
            catch (Exception ex)
            {
                this.HasError = true;
                this.Error = ex;
                return null;
            }
        }
    }
}
