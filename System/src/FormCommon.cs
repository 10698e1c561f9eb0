using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public static class FormCommon
{
    /// <summary>
    /// Đặt TabIndex cho các control của một container theo vị trí trên màn hình:
    /// AcrossFirst đi hết một hàng từ trái sang phải rồi xuống hàng, DownFirst đi hết một cột rồi sang cột.
    /// Các container con được sắp theo cùng cách.
    /// </summary>
    public class TabOrderManager
    {
        public enum TabScheme
        {
            None,
            AcrossFirst,
            DownFirst
        }

        private Control m_Container;

        public TabOrderManager(Control container)
        {
            m_Container = container;
        }

        public void SetTabOrder(TabScheme scheme)
        {
            if (scheme != TabScheme.None)
                SetTabOrder(m_Container, scheme);
        }

        private static void SetTabOrder(Control container, TabScheme scheme)
        {
            List<Control> lstControl = container.Controls.Cast<Control>().ToList();
            if (scheme == TabScheme.AcrossFirst)
                lstControl = lstControl.OrderBy(c => c.Top).ThenBy(c => c.Left).ToList();
            else
                lstControl = lstControl.OrderBy(c => c.Left).ThenBy(c => c.Top).ToList();

            for (int i = 0; i < lstControl.Count; i++)
            {
                lstControl[i].TabIndex = i;
                if (lstControl[i].HasChildren)
                    SetTabOrder(lstControl[i], scheme);
            }
        }
    }
}
