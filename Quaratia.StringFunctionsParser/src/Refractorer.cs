/*
 * Renames names inside an expression string. Register mappings first, because
 * AddInstanceToRefactor drops any occurrence whose name is not yet mapped; Refractor then splices
 * each recorded occurrence.
 */
using System.Collections.Generic;

namespace Quaratia.StringFunctionsParser {

    public class Refractorer {

        private readonly Dictionary<string, string> _ItemsToRefactor;

        private readonly List<STO> _InstancesToRefactor;

        public Refractorer() {
            _ItemsToRefactor = new Dictionary<string, string>();
            _InstancesToRefactor = new List<STO>();
        }

        public void AddItemToRefactor(string name, string newName) {
            // Throws if the name is already mapped.
            _ItemsToRefactor.Add(name, newName);
        }

        public void AddInstanceToRefactor(STO var) {
            if(_ItemsToRefactor.ContainsKey(var.Name)) 
                _InstancesToRefactor.Add(var);
        }

        public void ClearInstancesToRefactor() {
            _InstancesToRefactor.Clear();
        }

        public string Refractor(string expression) {
            // Replaces from the end backwards so earlier offsets stay valid when lengths change:
            // "a+b" with a→xx at 0 and b→yy at 2 becomes "a+yy", then "xx+yy".
            _InstancesToRefactor.Sort((a, b) => b.Location - a.Location);
            foreach(var sto in _InstancesToRefactor) {
                expression = expression.Substring(0, sto.Location) + _ItemsToRefactor[sto.Name] + expression.Substring(sto.Location + sto.Name.Length);
            }
            return expression;
        }

    }
}
