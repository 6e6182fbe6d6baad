using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20
{
    public interface IVykreslitelne
    {
        void Vykresli();
    }
}
