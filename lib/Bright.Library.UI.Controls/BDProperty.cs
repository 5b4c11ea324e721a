/*
 * Binds input controls to properties of one object, TranObj, by property name. A control
 * registered with "code|name" binds a code property and a display property at once. FillBOToUI
 * copies property values into BCombo and BText controls, FillUIToBO reads them back and converts
 * the text to each property's type, and Clear resets the controls to the registered defaults.
 * Properties are looked up by reflection on every call, so TranObj can be replaced between fills.
 * Controls are processed in the order they were first registered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bright.Data;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 界面与对象的绑定：SetBDPropertyName 把输入控件绑到对象 TranObj 的属性（"编码属性|名称属性" 时编码对 ReturnKey、名称对文本），
    /// 属性名不区分大小写。FillBOToUI 把属性值填入控件，FillUIToBO 把控件的值写回属性，Clear 把控件置为 SetBDPropertyDefault 的缺省值
    /// </summary>
    public class BDProperty : Component
    {
        /// <summary>
        /// Holds registration order without duplicates, while a later SetBDPropertyName call only
        /// replaces the name.
        /// </summary>
        private readonly List<Control> controls = new List<Control>();
        private readonly Dictionary<Control, string> names = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> defaults = new Dictionary<Control, string>();

        /// <summary>
        /// 绑定的对象
        /// </summary>
        public object TranObj { get; set; }

        public void SetBDPropertyName(Control control, string propertyName)
        {
            if (!controls.Contains(control)) controls.Add(control);
            names[control] = propertyName ?? "";
        }

        public void SetBDPropertyDefault(Control control, string value)
        {
            defaults[control] = value ?? "";
        }

        /// <summary>
        /// 各控件置为缺省值（下拉框缺省值 -1 为不选；缺省值为空时清空，数字框为 0）
        /// </summary>
        public void Clear()
        {
            foreach (Control c in controls)
            {
                string value;
                // When no default was registered, value stays null and the control is simply
                // cleared.
                defaults.TryGetValue(c, out value);
                BCombo combo = c as BCombo;
                if (combo != null)
                {
                    if (string.IsNullOrEmpty(value) || value == "-1") combo.Clear();
                    else combo.SetCboListIndex(value, true);
                }
                else if (c is BText)
                {
                    ((BText)c).Clear();
                    // A non-empty default is written only after clearing, so it replaces the
                    // cleared text.
                    if (!string.IsNullOrEmpty(value)) c.Text = value;
                }
            }
        }

        /// <summary>
        /// 把 TranObj 的属性值填入各控件；下拉框中没有该编码时加入这一项
        /// </summary>
        public void FillBOToUI()
        {
            if (TranObj == null) return;
            foreach (Control c in controls)
            {
                // For "code|name", props[0] is the code property and props[1] the name property; a
                // plain name gives one element.
                string[] props = names[c].Split('|');
                object id = Get(props[0]);
                object name = props.Length > 1 ? Get(props[1]) : null;
                BCombo combo = c as BCombo;
                if (combo != null)
                {
                    string key = Convert.ToString(id);
                    combo.SetCboListIndex(key, true);
                    // When the code is missing from the items, it is added as a fixed item showing
                    // the name value, or the code itself when there is none. The list is then
                    // rebuilt and the selection tried again; for example, code "07" with a null
                    // name adds ("07","07"). An empty code is left unselected.
                    if (combo.ReturnKey != key && key != "")
                    {
                        combo.ListItems.Add(new BCombo.eListItem(key, Convert.ToString(name ?? id)));
                        combo.InitList();
                        combo.SetCboListIndex(key, true);
                    }
                    continue;
                }
                BText text = c as BText;
                if (text == null) continue;
                // A non-string value for a numeric box goes through Value; strings and nulls go
                // through Text.
                if (text.IsNumText && id != null && !(id is string)) text.Value = id;
                else text.Text = Convert.ToString(props.Length > 1 ? name : id);
                // The code is stored only for "code|name" bindings and is cleared otherwise.
                text.SetKey = props.Length > 1 ? Convert.ToString(id) : "";
            }
        }

        /// <summary>
        /// 把各控件的值写回 TranObj；数字格式不对时设置 DBPub 错误、定位到该控件并返回 false
        /// </summary>
        public bool FillUIToBO()
        {
            if (TranObj == null) return false;
            foreach (Control c in controls)
            {
                string[] props = names[c].Split('|');
                BCombo combo = c as BCombo;
                BText text = c as BText;
                // Takes the combo's ReturnKey, a BText's ReturnKey for "code|name" bindings or its
                // text otherwise, and the Text of any other control.
                string id = combo != null ? combo.ReturnKey : text != null ? (props.Length > 1 ? text.ReturnKey : text.Text) : c.Text;
                // Stops at the first value that cannot be written; controls before it have already
                // been written to TranObj.
                if (!Set(props[0], id, c)) return false;
                if (props.Length > 1 && !Set(props[1], c.Text, c)) return false;
            }
            return true;
        }

        private PropertyInfo Property(string name)
        {
            // Only public, non-indexed instance properties whose name matches when case is
            // ignored.
            PropertyInfo[] all = TranObj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)).ToArray();
            // When names differ only in case, prefers the exact name, then an all-uppercase name,
            // then the first one found; for "code" with Code and CODE present, Code is returned.
            return all.FirstOrDefault(p => p.Name == name) ?? all.FirstOrDefault(p => p.Name == p.Name.ToUpperInvariant()) ?? all.FirstOrDefault();
        }

        private object Get(string name)
        {
            PropertyInfo p = Property(name);
            return p == null || !p.CanRead ? null : p.GetValue(TranObj, null);
        }

        private bool Set(string name, string value, Control c)
        {
            PropertyInfo p = Property(name);
            // A missing or read-only property counts as success, so unmatched names do not stop
            // FillUIToBO.
            if (p == null || !p.CanWrite) return true;
            value = (value ?? "").Trim();
            // A nullable property is converted to its underlying type.
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (type == typeof(string))
            {
                p.SetValue(TranObj, value, null);
                return true;
            }
            decimal number = 0;
            // Empty text becomes 0, not null. Parsing accepts any number style in the invariant
            // culture, so "1,234.5" gives 1234.5.
            if (value != "" && !decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                // The message uses the control's label without its trailing colon, or the property
                // name when the control is not a BNCBasic.
                DBPub.SetErr((c is BNCBasic ? ((BNCBasic)c).LabelText.Trim().TrimEnd('：', ':') : name) + "必须是数字！");
                c.Focus();
                return false;
            }
            // The parsed decimal is converted to the property type; for example, "12" for an int
            // property becomes decimal 12, then int 12.
            p.SetValue(TranObj, Convert.ChangeType(number, type, CultureInfo.InvariantCulture), null);
            return true;
        }
    }
}
