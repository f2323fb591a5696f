/*
 * Mutable pair of an integer number and a designation string, set by the constructor and read or
 * replaced through the number and desig properties.
 */
namespace Aciqra
{
    public class StarName
    {
        private int v_num; //--- Number;
        private string v_des;

        public StarName(int num, string des)
        {
            v_num = num;
            v_des = des;
        }

        // --- Number;
        public int number
        {
            get
            {
                return v_num;
            }
            set
            {
                v_num = value;
            }
        }
        
        // --- Designation;
        public string desig
        {
            get
            {
                return v_des;
            }
            set
            {
                v_des = value;
            }
        }
    }
}
