using GarteTo.Framework.Expressions;
using GarteTo.Framework.Utilities;
using System.Collections;

namespace GarteTo.Examples.Olap.CustomFunction
{
    /// <summary>
    /// Пользовательская функция для конвертации валюты
    /// </summary>
	public class ConvertCurencyFunction : IFunction
	{
        /// <summary>
        /// Курс валюты
        /// </summary>
		private Hashtable currencyExchangeRate = new Hashtable();

        /// <summary>
        /// Конструктор
        /// </summary>
		public ConvertCurencyFunction()
		{
		}

        /// <summary>
        /// Добавление курса валюты
        /// </summary>
        /// <param name="fromName">Название исходной валюты</param>
        /// <param name="toName">Название конечной валюты</param>
        /// <param name="value">Значение курса валют</param>
		public void AddCurrencyExchangeRate(string fromName, string toName, double value)
		{
			// The key is the two names joined, so "AB"+"C" and "A"+"BC" share one key.
			string key = fromName + toName;
			// The first rate for a pair wins; a later call for the same pair is ignored.
			if (!currencyExchangeRate.ContainsKey(key))
			{
				currencyExchangeRate.Add(key, value);
			}
		}

        /// <summary>Очистка списка курсов валюты</summary>
		public void Clear()
		{
			currencyExchangeRate.Clear();
		}

        /// <summary>
        /// Вычисление конвертации валюты
        /// </summary>
        /// <param name="name">не используется</param>
        /// <param name="prms">Парметры</param>
        /// <returns>Результат выже=числения</returns>
		public object Evaluate(string name, params object[] prms)
		{
			// Проверяем параметры
			if (prms.Length != 3)
			{
				throw new CalculateException(
					string.Format("Function 'ConvertCurrency' 3 parameters requared"));
			}
			if (prms[0] == null || prms[1] == null || prms[2] == null)				
			{
				throw new CalculateException(
					string.Format("Parameter can not be NULL"));
			}
            // На всякий случай преобразуем тип параметров
			prms[0] = TypeUtilities.CastType(prms[0],typeof(string));
			prms[1] = TypeUtilities.CastType(prms[1],typeof(string));
            prms[2] = TypeUtilities.CastType(prms[2],typeof(double));

			// A null after casting means the value could not be converted to the needed type.
			if (prms[0] == null || prms[1] == null || prms[2] == null)				
			{
				throw new CalculateException(
					string.Format("Parameter has incorect type"));
			}
			// проверяем валюты
			double rate=0.0;
			string ratekey = (string)prms[0]+(string)prms[1];
			if (currencyExchangeRate.ContainsKey(ratekey))
			{
				rate = (double)currencyExchangeRate[ratekey];
			}
			else
			{
				// Reverse lookup: with only USD→EUR at 0.8 stored, EUR→USD uses 1/0.8 = 1.25.
				ratekey = (string)prms[1]+(string)prms[0];
				if (!currencyExchangeRate.ContainsKey(ratekey))
				{
					throw new CalculateException(
						string.Format("Can not convert curency from '{0}' to '{1}'", prms[0], prms[1])); 
				}
				else
				{
					// A stored rate of zero gives an infinite rate here.
					rate = 1/ (double)currencyExchangeRate[ratekey];
				}
			}
			// Amount times rate; 100 at rate 0.8 gives 80.
			return (double)prms[2] * rate;
		}

        
		
	}
}
