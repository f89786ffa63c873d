/*
 * Fills an HTML template for one spot and shows it in the embedded browser. Callers collect
 * property rows with AddProperty, fill the title, body and image with SetText and SetImg, and
 * finally call Render, which adds the rows and loads the page. Each step replaces its placeholder
 * inside the html field itself, so each placeholder can be filled only once per control. Text or
 * an image set after Render no longer reaches the page shown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace uSpotted.Controls
{
    public partial class Browser : UserControl
    {
        /// <summary>
        /// Template whose ___SPOT_*___ tokens are replaced in place by the methods below.
        /// </summary>
        private string html = @"
<div>
    <style>
        body h1 {
            font-weight: bold;
            color: black;
            font-size: 12px;
            margin-top: 10px; 
        }
        body {
           font-size: 11px;
           width: 100%;
        }
        table.props {
            float: left;
            border: 1px solid #D7DFDD;
            font-weight: bold;
            font-size: 12px;
            margin: 5px 15px 10px 5px;
        }
        table.props td, table.props th {
            border-top: 1px solid #D7DFDD;
            padding: 8px 10px 8px 18px;
        }
        table.props tr.repeatedCat td {
            border-top: 0px;
        }
        table.props tr:first-child th {
            border-top: 0 none;
        }
        table.props th {
            background: none repeat scroll 0 0 #F2F6F5;
            color: #2C606D;
            font-weight: bold;
            text-align: left;
        }
        table.props td {
            background: none repeat scroll 0 0 #FCFDFC;
            color: #333836;
            font-size: 11px;
            padding-left: 30px;
        }
        table.props td small {
            color: #646464;
            font-size: 11px;
        }
        div.body {
            background: none repeat scroll 0 0 #FFFFFF;
            /* border: 1px solid #D7DFDD; */
            float: left;
            margin-right: 12px;
            padding: 2px;
            font-size: 11px;
        }
        div.img {
           background: none repeat scroll 0 0 #FFFFFF;
            border: 1px solid #D7DFDD;
            float: right;
            margin: 5px 5px 10px 15px;
            overflow: hidden;
            padding: 10px;
        }
        #img {
            width:200px;
            max-width:1000px;
            max-height:765px;
            height:auto;
        }
        #img:hover {
            width: auto;
            position: absolute;
            z-index: 10;
            top: 5px;
            right: 5px;
        }
    </style>

    <div class=""body"">
    
    <table><tr>
        <td valign=""top"">
            <table class=""props"">
              <tbody>
                 <tr><th colspan=""2"">Kenmerken:</th></tr>
                 ___SPOT_PROPS___
              </tbody>
            </table>
        </td>
        <td valign=""top"">
            <div class=""img""><img id=""img"" src=""___SPOT_IMGURL___""></div>
            <h1>___SPOT_TITLE___</h1>
            <p>___SPOT_BODY___</div>
        </td>
    </tr></table>
</div>";


        /// <summary>
        /// Maps each property name to its values; a repeated name gathers several values under one
        /// key.
        /// </summary>
        private Dictionary<string, List<string>> propertyList;
        
        public Browser()
        {
            InitializeComponent();
            propertyList = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// A duplicate key appends its value to that key's list, so no earlier value is lost.
        /// </summary>
        public void AddProperty(string key, string value)
        {
            if (propertyList.ContainsKey(key))
            {
                propertyList[key].Add(value);
            }
            else
            {
                propertyList[key] = new List<string>() { value };
            }
        }

        public void SetText(string title, string text)
        {
            // Encoding comes first, and [br] survives HtmlEncode, so only these markers become
            // markup. The double marker is replaced before the single one, otherwise it would turn
            // into two line breaks. For example, "a[br][br]b[br]c" becomes "a</p><p>b<br />c".
            string cleantext = WebUtility.HtmlEncode(text).Replace("[br][br]", "</p><p>").Replace("[br]", "<br />");
            html = html.Replace("___SPOT_TITLE___", WebUtility.HtmlEncode(title)).Replace("___SPOT_BODY___", cleantext);
        }

        public void SetImg(string href)
        {
            // The URL is HTML-encoded because it is placed inside the src attribute.
            html = html.Replace("___SPOT_IMGURL___", WebUtility.HtmlEncode(href));
        }

        public void Render()
        {
            StringBuilder str = new StringBuilder();
            string prop, cla;
            // Only the first row of each key shows its name. The rows after it get an empty name
            // cell and the repeatedCat class, which removes their top border. For example, "Genre"
            // with values "Film" and "Drama" gives a "Genre | Film" row and then a "| Drama" row.
            foreach (string key in propertyList.Keys)
            {
                prop = key;
                foreach (string val in propertyList[key])
                {
                    // when property is empty, set an extra 'repeatedCat'-class
                    cla = prop == "" ? "repeatedCat" : "";
                    str.AppendLine(string.Format("<tr class=" + cla + "><td>{0}</td><td>{1}</td></tr>", WebUtility.HtmlEncode(prop), WebUtility.HtmlEncode(val)));
                    prop = "";
                }
            }
            html = html.Replace("___SPOT_PROPS___", str.ToString());
            webBrowser1.Navigate("about:blank");
            // The page shown is the template as filled so far; any placeholder left unfilled stays
            // in it as literal text.
            webBrowser1.DocumentText = html;
        }
    }
}
