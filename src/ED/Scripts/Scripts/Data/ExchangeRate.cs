/// <summary>
/// Holds a tableIndex, an integer kpoint and four float fields, and Clone returns a new instance
/// carrying a copy of every field.
/// </summary>
public class ExchangeRate
{
    public int tableIndex;
    public int kpoint;         
    public float kr;
    public float jp;
    public float us;
    public float cn;

    public ExchangeRate Clone()
    {
        return new ExchangeRate()
        {
            tableIndex = this.tableIndex,
            kpoint = this.kpoint,
            kr = this.kr,
            jp = this.jp,
            us = this.us,
            cn = this.cn
        };
    }
};
