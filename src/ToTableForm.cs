/*
 * Parses a JSON response string held in a form field and shows its array of records in the grid.
 * GetTableData is the only path: it runs once when the form loads and again on each button click,
 * and both times it reads the same rtn field. Only a response with code 200 and message SUCCESS
 * reaches the grid; otherwise the grid and button keep what they showed before.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace LorleRia.JsonToTable
{
    public partial class ToTableForm : Form
    {
        /// <summary>
        /// Sample response. GetTableData reads code, csbCode, message and requestId at the top
        /// level, and the medinsinfo array under body.output. Some array entries have a uscc key
        /// that the others lack.
        /// </summary>
        string rtn = "{\"body\":{\"output\":{\"medinsinfo\":[{\"fixmedins_code\":\"1200001001569\",\"fixmedins_name\":\"示例机构01\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"05\"},{\"fixmedins_code\":\"2101001008151\",\"fixmedins_name\":\"示例机构02\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"08\"},{\"fixmedins_code\":\"2299001010539\",\"fixmedins_name\":\"示例机构03\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"11\"},{\"fixmedins_code\":\"2399001000058\",\"fixmedins_name\":\"示例机构04\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"04\"},{\"fixmedins_code\":\"3100001000345\",\"fixmedins_name\":\"示例机构05\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"06\"},{\"fixmedins_code\":\"3401001003686\",\"fixmedins_name\":\"示例机构06\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"07\"},{\"fixmedins_code\":\"3401021003685\",\"fixmedins_name\":\"示例机构06\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"07\"},{\"fixmedins_code\":\"3401241000077\",\"fixmedins_name\":\"示例机构07\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"11\"},{\"fixmedins_code\":\"3401411000018\",\"fixmedins_name\":\"示例机构08\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"11\"},{\"fixmedins_code\":\"3499001000024\",\"fixmedins_name\":\"示例机构09\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"02\"},{\"fixmedins_code\":\"3699001100065\",\"fixmedins_name\":\"示例机构10\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"02\"},{\"fixmedins_code\":\"3701001011408\",\"fixmedins_name\":\"示例机构11\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"05\"},{\"fixmedins_code\":\"4199001000200\",\"fixmedins_name\":\"示例机构12\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"08\"},{\"fixmedins_code\":\"4201041030603\",\"fixmedins_name\":\"示例机构13\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"02\"},{\"fixmedins_code\":\"5000001006966\",\"fixmedins_name\":\"示例机构14\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"05\"},{\"fixmedins_code\":\"6599001102925\",\"fixmedins_name\":\"示例机构15\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"06\"},{\"fixmedins_code\":\"6600001000519\",\"fixmedins_name\":\"示例机构16\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"05\"},{\"fixmedins_code\":\"H34010202798\",\"uscc\":\"91340102MA2WCNTB23\",\"fixmedins_name\":\"示例机构06\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"07\"},{\"fixmedins_code\":\"H34010400768\",\"uscc\":\"91340100MA2MYPJ64A\",\"fixmedins_name\":\"示例机构09\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"04\"},{\"fixmedins_code\":\"H34012400958\",\"uscc\":\"91340124MA2RG8M04F\",\"fixmedins_name\":\"示例机构07\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"11\"},{\"fixmedins_code\":\"H34017200925\",\"uscc\":\"91340111MA2PGYQ5X2\",\"fixmedins_name\":\"示例机构08\",\"fixmedins_type\":\"1\",\"hosp_lv\":\"11\"}]},\"infcode\":0,\"inf_refmsgid\":\"340121202209022050100314008840\"},\"code\":200,\"csbCode\":200,\"message\":\"SUCCESS\",\"requestId\":\"ac11000116621230090334471d0121\",\"state\":{}}";
        public ToTableForm()
        {
            // Creates the grid and the button and wires the Load and Click handlers, so it must
            // run before GetTableData touches those controls.
            InitializeComponent();
        }

        private void ToTableForm_Load(object sender, EventArgs e)
        {
            GetTableData();
        }

        public void GetTableData()
        {
            // A null or blank string skips all parsing and leaves the controls unchanged.
            if (!string.IsNullOrWhiteSpace(rtn))
            {
                JObject jsonData = (JObject)JsonConvert.DeserializeObject(rtn);
                // All four keys must be present, because the indexer yields null for a missing key
                // and calling ToString on null throws. The number 200 becomes the text "200".
                string code = jsonData["code"].ToString();
                string csb_code = jsonData["csbCode"].ToString();
                string message = jsonData["message"].ToString();
                string requestId = jsonData["requestId"].ToString();

                // Both checks must pass; csbCode is read but plays no part in this decision.
                if (code == "200" && message == "SUCCESS")
                {
                    button1.Text = requestId;
                    // Turns the nested array back into text so it can be parsed again on its own.
                    string medinsinfo = jsonData["body"]["output"]["medinsinfo"].ToString();

                    // With no target type, Json.NET returns a JToken, here a JArray, which the
                    // grid uses as its list source.
                    object table = JsonConvert.DeserializeObject(medinsinfo);
                    dataGridView1.DataSource = table;

                    // The column count is read after binding, once the grid has built its columns
                    // from the data source.
                    int columns = dataGridView1.Columns.Count;
                    for (int i = 0; i < columns; i++)
                    {
                        dataGridView1.AutoResizeColumn(i);
                    }
                }
            }
        }

        /// <summary>
        /// Parses rtn again and rebinds the grid; because the string never changes, each click
        /// gives the same result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GetTableData();
        }
    }
}
