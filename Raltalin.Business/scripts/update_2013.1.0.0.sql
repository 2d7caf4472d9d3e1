UPDATE settings SET value='2013.1.0.0' WHERE settingname='version';
